using Common.Types;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Core.View.Views
{
    /// <summary>
    /// FK module window with one grid (mainGrid) and a group below it for the module's filters.
    /// The grid's layout is restored when the data is loaded and saved when the module closes;
    /// the export button writes the grid as CSV. A double click on a row calls RowClick.
    /// </summary>
    public class BaseGridFkView : BaseLoginFkView
    {
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup rootGroup;
        private LayoutControlItem gridLayoutItem;
        private LayoutControlItem groupLayoutItem;
        protected CustomGridControl mainGrid;
        protected CustomGridView mainView;
        protected GroupControl groupControl1;

        public BaseGridFkView()
        {
            InitializeComponent();
        }

        protected virtual void RowClick()
        {
        }

        private void MainView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                RowClick();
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
            layoutControl1.Location = new Point(0, 201);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = rootGroup;
            layoutControl1.Size = new Size(945, 352);
            layoutControl1.TabIndex = 4;
            // 
            // mainGrid
            // 
            mainGrid.Location = new Point(16, 16);
            mainGrid.MainView = mainView;
            mainGrid.Name = "mainGrid";
            mainGrid.Size = new Size(913, 237);
            mainGrid.TabIndex = 0;
            mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { mainView });
            // 
            // mainView
            // 
            mainView.GridControl = mainGrid;
            mainView.Name = "mainView";
            mainView.OptionsView.ShowGroupPanel = false;
            mainView.RowClick += MainView_RowClick;
            // 
            // groupControl1
            // 
            groupControl1.Location = new Point(16, 259);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(913, 79);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Filtry";
            // 
            // rootGroup
            // 
            rootGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            rootGroup.GroupBordersVisible = false;
            rootGroup.Items.AddRange(new BaseLayoutItem[] { gridLayoutItem, groupLayoutItem });
            rootGroup.Name = "Root";
            rootGroup.Size = new Size(945, 352);
            rootGroup.TextVisible = false;
            // 
            // gridLayoutItem
            // 
            gridLayoutItem.Control = mainGrid;
            gridLayoutItem.Location = new Point(0, 0);
            gridLayoutItem.Name = "gridLayoutItem";
            gridLayoutItem.Size = new Size(919, 243);
            gridLayoutItem.TextSize = new Size(0, 0);
            gridLayoutItem.TextVisible = false;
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
            Name = "BaseGridFkView";
            Text = "BaseGridFkView";
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)mainGrid).EndInit();
            ((ISupportInitialize)mainView).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            ((ISupportInitialize)rootGroup).EndInit();
            ((ISupportInitialize)gridLayoutItem).EndInit();
            ((ISupportInitialize)groupLayoutItem).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
