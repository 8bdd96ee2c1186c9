// Stand-in for the DevExpress grid (DevExpress.XtraGrid), built on Windows Forms: the grid control. It holds the data
// source, its views (the main view fills the control), the level tree of detail views (the focused master row's
// details are shown under the main view), the repository items of its columns, and format rules of the views.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;

        private object dataSource;
        private BaseView mainView, focusedView;
        private int initCount;
        private readonly Panel detailPanel;
        private readonly Splitter detailSplitter;

        public GridControl()
        {
            ViewCollection = new ViewRepositoryCollection(this);
            LevelTree = new GridLevelNode();
            RepositoryItems = new RepositoryItemCollection();
            detailPanel = new Panel { Dock = DockStyle.Bottom, Height = 150, Visible = false };
            detailSplitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(detailSplitter);
            Controls.Add(detailPanel);
            Size = new Size(400, 200);
        }

        public event ViewFocusEventHandler FocusedViewChanged;
        public event KeyEventHandler ProcessGridKey;

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public GridLevelNode LevelTree { get; private set; }
        public RepositoryItemCollection RepositoryItems { get; private set; }
        public IDXMenuManager MenuManager { get; set; }

        public bool IsInitializing
        {
            get { return initCount > 0; }
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (ReferenceEquals(dataSource, value))
                    return;
                dataSource = value;
                (mainView as ColumnView)?.OnDataSourceChanged();
            }
        }

        /// <summary>The view that fills the control (a grid view is made when none was given).</summary>
        public BaseView MainView
        {
            get
            {
                if (mainView == null)
                    MainView = new GridView();
                return mainView;
            }
            set
            {
                if (mainView == value || value == null)
                    return;
                var old = mainView;
                if (old?.ViewControl != null && old.ViewControl.Parent == this)
                    Controls.Remove(old.ViewControl);
                mainView = value;
                value.GridControl = this;
                var control = value.ViewControl;
                if (control != null)
                {
                    control.Dock = DockStyle.Fill;
                    Controls.Add(control);
                    Controls.SetChildIndex(control, 0);
                }
                (value as ColumnView)?.OnDataSourceChanged();
                if (focusedView == null || focusedView == old)
                    focusedView = value;
            }
        }

        public BaseView FocusedView
        {
            get { return focusedView ?? mainView; }
            set
            {
                if (focusedView == value)
                    return;
                var previous = focusedView;
                focusedView = value;
                FocusedViewChanged?.Invoke(this, new ViewFocusEventArgs(previous, value));
            }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0 && --initCount == 0)
            {
                foreach (var view in ViewCollection.OfType<ColumnView>().ToList())
                    view.EndInitByGrid();
            }
        }

        /// <summary>Reads the rows of the data source again.</summary>
        public void RefreshDataSource()
        {
            (mainView as ColumnView)?.OnDataSourceChangedKeepingFocus();
        }

        public void ForceInitialize()
        {
            (MainView as ColumnView)?.EnsureRows();
            MainView.LayoutChanged();
        }

        public void PrintDialog()
        {
            MainView.PrintDialog();
        }

        internal void RegisterView(BaseView view)
        {
            if (!ViewCollection.Contains(view))
                ViewCollection.Add(view);
        }

        /// <summary>Shows under the main view the details of its focused row (the first level of the level tree).</summary>
        internal void UpdateDetail()
        {
            var master = mainView as GridView;
            var node = LevelTree.Nodes.FirstOrDefault(n => n.LevelTemplate is ColumnView);
            var detail = node?.LevelTemplate as ColumnView;
            var children = master != null && detail != null && detail != master && master.OptionsDetail.EnableMasterViewMode && master.FocusedRowHandle >= 0
                ? master.GetDetailList(master.FocusedRowHandle, node.RelationName) : null;
            if (children == null)
            {
                detailPanel.Visible = detailSplitter.Visible = false;
                return;
            }
            var control = detail.ViewControl;
            if (control != null && control.Parent != detailPanel)
            {
                control.Dock = DockStyle.Fill;
                detailPanel.Controls.Add(control);
            }
            detail.SetDetailSource(children, master);
            detailPanel.Height = Math.Max(60, Math.Min(master.DetailHeight > 0 ? master.DetailHeight : Height / 3, Height / 2));
            detailPanel.Visible = detailSplitter.Visible = true;
        }

        internal void RaiseKey(KeyEventArgs e, bool down)
        {
            if (down)
            {
                ProcessGridKey?.Invoke(this, e);
                if (!e.Handled)
                    OnKeyDown(e);
            }
            else
                OnKeyUp(e);
        }

        /// <summary>Raises the control's mouse events for a mouse event of a view's rows (kind: 0 down, -1 up, 1 click, 2 double click).</summary>
        internal void RaiseMouse(Control source, MouseEventArgs e, int kind)
        {
            var p = PointToClient(source.PointToScreen(e.Location));
            var args = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            if (kind == 0)
                OnMouseDown(args);
            else if (kind == -1)
                OnMouseUp(args);
            else if (kind == 1)
                OnMouseClick(args);
            else
                OnMouseDoubleClick(args);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (mainView == null)
                MainView = new GridView();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            FocusedView?.Focus();
        }
    }

    public class ViewRepositoryCollection : Collection<BaseView>
    {
        private readonly GridControl grid;

        public ViewRepositoryCollection(GridControl grid)
        {
            this.grid = grid;
        }

        public void AddRange(BaseView[] views)
        {
            foreach (var v in views)
            {
                if (!Contains(v))
                    Add(v);
            }
        }

        protected override void InsertItem(int index, BaseView item)
        {
            base.InsertItem(index, item);
            item.GridControl = grid;
        }
    }

    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection(this);
        }

        public string RelationName { get; set; } = "";
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; private set; }
        public GridLevelNode Parent { get; internal set; }
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        private readonly GridLevelNode owner;

        public GridLevelNodeCollection(GridLevelNode owner)
        {
            this.owner = owner;
        }

        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (var n in nodes)
                Add(n);
        }

        protected override void InsertItem(int index, GridLevelNode item)
        {
            base.InsertItem(index, item);
            item.Parent = owner;
        }
    }

    /// <summary>A rule that gives the cells of a column (or whole rows) an appearance when a cell's value meets its condition.</summary>
    public class GridFormatRule
    {
        public string Name { get; set; } = "";
        public GridColumn Column { get; set; }
        public GridColumn ColumnApplyTo { get; set; }
        public FormatConditionRuleBase Rule { get; set; }
        public bool ApplyToRow { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class GridFormatRuleCollection : Collection<GridFormatRule>
    {
        private readonly ColumnView view;

        public GridFormatRuleCollection(ColumnView view)
        {
            this.view = view;
        }

        protected override void InsertItem(int index, GridFormatRule item)
        {
            base.InsertItem(index, item);
            view.Invalidate();
        }
    }

    public class ViewFocusEventArgs : EventArgs
    {
        public ViewFocusEventArgs(BaseView previousView, BaseView view)
        {
            PreviousView = previousView;
            View = view;
        }

        public BaseView PreviousView { get; private set; }
        public BaseView View { get; private set; }
    }

    public delegate void ViewFocusEventHandler(object sender, ViewFocusEventArgs e);
}
