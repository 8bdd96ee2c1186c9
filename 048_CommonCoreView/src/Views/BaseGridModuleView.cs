using Common.Types;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Core.View.Views
{
    /// <summary>
    /// Module window with one grid (mainGrid in panelControl1) and a group below it for the
    /// module's filters. The grid's layout is restored when the data is loaded and saved when the
    /// module closes; the export button writes the grid as CSV. The row menu shows the items
    /// ShowMenu adds from menu_items.
    /// </summary>
    public class BaseGridModuleView : BaseModuleView
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        protected LayoutControlGroup layoutControlGroup1;
        protected LayoutControlItem layoutControlItem2;
        private LayoutControlItem groupLayoutItem;
        protected PanelControl panelControl1;
        protected CustomGridControl mainGrid;
        protected CustomGridView mainView;
        protected GroupControl groupControl1;
        protected List<DXMenuItem> menu_items = new List<DXMenuItem>();

        public BaseGridModuleView()
        {
            InitializeComponent();
            CreateMenuItems();
        }

        protected virtual void CreateMenuItems()
        {
        }

        protected virtual void ShowMenu(PopupMenuShowingEventArgs e, int rowHandle)
        {
        }

        private void MainView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.HitInfo.InRow)
            {
                ShowMenu(e, e.HitInfo.RowHandle);
            }
        }

        protected override void LoadData()
        {
            base.LoadData();
            LoadGridLayout(mainGrid);
        }

        protected override void ClosingModule()
        {
            SaveGridLayout(mainGrid);
            base.ClosingModule();
        }

        protected override bool ExportToCsv(string file_name)
        {
            mainView.ExportToCsv(file_name);
            return true;
        }

        /// <summary>
        /// Shows or hides the group of the module's filters below the grid.
        /// </summary>
        protected void ShowFilterPanel(bool show)
        {
            groupLayoutItem.Visibility = show ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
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
            panelControl1 = new PanelControl();
            mainGrid = new CustomGridControl();
            mainView = new CustomGridView();
            groupControl1 = new GroupControl();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            groupLayoutItem = new LayoutControlItem();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)mainGrid).BeginInit();
            ((ISupportInitialize)mainView).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)groupLayoutItem).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(panelControl1);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 201);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new Size(945, 352);
            layoutControl1.TabIndex = 4;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(mainGrid);
            panelControl1.Location = new Point(16, 16);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(913, 237);
            panelControl1.TabIndex = 0;
            // 
            // mainGrid
            // 
            mainGrid.Dock = DockStyle.Fill;
            mainGrid.Location = new Point(2, 2);
            mainGrid.MainView = mainView;
            mainGrid.Name = "mainGrid";
            mainGrid.Size = new Size(909, 233);
            mainGrid.TabIndex = 0;
            mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mainView });
            // 
            // mainView
            // 
            mainView.GridControl = mainGrid;
            mainView.Name = "mainView";
            mainView.OptionsView.ShowGroupPanel = false;
            mainView.PopupMenuShowing += MainView_PopupMenuShowing;
            // 
            // groupControl1
            // 
            groupControl1.Location = new Point(16, 259);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(913, 79);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Filtry";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem2, groupLayoutItem });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new Size(945, 352);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = panelControl1;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(919, 243);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // groupLayoutItem
            // 
            groupLayoutItem.Control = groupControl1;
            groupLayoutItem.Location = new Point(0, 243);
            groupLayoutItem.Name = "groupLayoutItem";
            groupLayoutItem.Size = new Size(919, 85);
            groupLayoutItem.TextSize = new Size(0, 0);
            groupLayoutItem.TextVisible = false;
            // 
            // BaseGridModuleView
            // 
            ClientSize = new Size(945, 590);
            Controls.Add(layoutControl1);
            Controls.SetChildIndex(layoutControl1, 0);
            Name = "BaseGridModuleView";
            Text = "BaseGridModuleView";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)mainGrid).EndInit();
            ((ISupportInitialize)mainView).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)groupLayoutItem).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
