using Common.Types;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Meltalix.Business;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Core.View.Controls
{
    /// <summary>
    /// A grid (mainGrid) with a group below it for filters, placed in a module window. A double
    /// click on a row calls RowClick; the row menu shows the items ShowMenu adds from menu_items.
    /// </summary>
    public class BaseGridView : XtraUserControl
    {
        protected ContextApp contextApp;
        protected List<DXMenuItem> menu_items = new List<DXMenuItem>();
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup rootGroup;
        private LayoutControlItem gridLayoutItem;
        private LayoutControlItem groupLayoutItem;
        protected CustomGridControl mainGrid;
        protected CustomGridView mainView;
        protected GroupControl groupControl1;

        /// <summary>
        /// The grid, for the module window to save and restore its layout.
        /// </summary>
        public GridControl GridView
        {
            get { return mainGrid; }
        }

        public BaseGridView()
        {
            InitializeComponent();
        }

        public void Init(ContextApp context)
        {
            contextApp = context;
            CreateMenuItems();
        }

        protected virtual void CreateMenuItems()
        {
        }

        protected virtual void RowClick()
        {
        }

        protected virtual void ShowMenu(PopupMenuShowingEventArgs e, int rowHandle)
        {
        }

        private void MainView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                RowClick();
            }
        }

        private void MainView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                ShowMenu(e, e.HitInfo.RowHandle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            mainGrid = new CustomGridControl();
            mainView = new CustomGridView();
            groupControl1 = new GroupControl();
            rootGroup = new LayoutControlGroup();
            gridLayoutItem = new LayoutControlItem();
            groupLayoutItem = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)mainGrid).BeginInit();
            ((ISupportInitialize)mainView).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            ((ISupportInitialize)rootGroup).BeginInit();
            ((ISupportInitialize)gridLayoutItem).BeginInit();
            ((ISupportInitialize)groupLayoutItem).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(mainGrid);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = rootGroup;
            layoutControl1.Size = new Size(1107, 570);
            layoutControl1.TabIndex = 0;
            // 
            // mainGrid
            // 
            mainGrid.Location = new Point(10, 10);
            mainGrid.MainView = mainView;
            mainGrid.Name = "mainGrid";
            mainGrid.Size = new Size(1087, 448);
            mainGrid.TabIndex = 0;
            mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mainView });
            // 
            // mainView
            // 
            mainView.GridControl = mainGrid;
            mainView.Name = "mainView";
            mainView.OptionsView.ShowGroupPanel = false;
            mainView.RowClick += MainView_RowClick;
            mainView.PopupMenuShowing += MainView_PopupMenuShowing;
            // 
            // groupControl1
            // 
            groupControl1.Location = new Point(10, 479);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(1087, 81);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Filtry";
            // 
            // rootGroup
            // 
            rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            rootGroup.GroupBordersVisible = false;
            rootGroup.Items.AddRange(new BaseLayoutItem[] { gridLayoutItem, groupLayoutItem });
            rootGroup.Name = "Root";
            rootGroup.Size = new Size(1107, 570);
            rootGroup.TextVisible = false;
            // 
            // gridLayoutItem
            // 
            gridLayoutItem.Control = mainGrid;
            gridLayoutItem.Location = new Point(0, 0);
            gridLayoutItem.Name = "gridLayoutItem";
            gridLayoutItem.Size = new Size(1091, 469);
            gridLayoutItem.TextSize = new Size(0, 0);
            gridLayoutItem.TextVisible = false;
            // 
            // groupLayoutItem
            // 
            groupLayoutItem.Control = groupControl1;
            groupLayoutItem.Location = new Point(0, 469);
            groupLayoutItem.Name = "groupLayoutItem";
            groupLayoutItem.Size = new Size(1091, 85);
            groupLayoutItem.TextSize = new Size(0, 0);
            groupLayoutItem.TextVisible = false;
            // 
            // BaseGridView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "BaseGridView";
            Size = new Size(1107, 570);
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)mainGrid).EndInit();
            ((ISupportInitialize)mainView).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            ((ISupportInitialize)rootGroup).EndInit();
            ((ISupportInitialize)gridLayoutItem).EndInit();
            ((ISupportInitialize)groupLayoutItem).EndInit();
            ResumeLayout(false);
        }
    }
}
