/*
 * Shows audit log entries in a read-only grid, filtered by a from/to date range. LoadData sets the
 * range to the last month. Changing either date editor, or clicking the ribbon download button,
 * calls LoadSource. LoadSource queries the database session and refills the binding source behind
 * the grid, but does nothing while the inherited loading flag is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Core.View.Views;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using Common.Audyt.Langs;
using Meltalix.DB.Model;

namespace Common.Audyt.View.Modules
{
    public class LogsView : BaseGridModuleView
    {
        private IContainer components;
        /// <summary>
        /// Data source of the grid, typed to AudytLogs; LoadSource clears it and adds query results
        /// one by one.
        /// </summary>
        private BindingSource audytLogsBindingSource;
        private GridColumn colKontrahenci;
        private GridColumn colLogDate;
        private GridColumn colMessage;
        private GridColumn colDocsCount;
        private GridColumn colID;
        private LayoutControl layoutControl2;
        private DateEdit dataDoEdit;
        private DateEdit dataOdEdit;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem2;

        public LogsView()
        {
            InitializeComponent();
        }

        protected override void LoadData()
        {
            base.LoadData();
            // Each DateTime assignment raises EditValueChanged, so these two lines can trigger
            // LoadSource.
            dataDoEdit.DateTime = DateTime.Now;
            dataOdEdit.DateTime = DateTime.Now.AddMonths(-1);
        }

        public override void CreateMenu(string module_name)
        {
            base.CreateMenu(module_name);
            var group = CreateGroup(Langs.Audyt.Podstawowe);
            CreateButtonItem(Langs.Audyt.PobierzDane, group, 66, DownloadData_ItemClick);
        }

        private void DownloadData_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadSource();
        }

        private void LoadSource()
        {
            if (loading)
            {
                return;
            }

            var data_od = dataOdEdit.DateTime.Date;
            // The end bound is midnight after the chosen end date, so the whole end day is
            // covered: picking the 15th queries up to the 16th at 00:00. Because the comparison is
            // <=, entries stamped exactly at that moment are also included.
            var data_do = dataDoEdit.DateTime.Date.AddDays(1);
            Context.ShowWaiter(Langs.Audyt.TrwaPobieranieDanych, "Proszę czekać");
            // The finally block closes the waiter even when the query throws.
            try
            {
                // The source is cleared before querying, so a failing query leaves the grid empty.
                audytLogsBindingSource.Clear();
                foreach (var log in Context.DbSession.Query<AudytLogs>().Where(r => r.LogDate >= data_od && r.LogDate <= data_do).OrderBy(q => q.LogDate).ToList())
                {
                    audytLogsBindingSource.Add(log);
                }
            }
            finally
            {
                Context.CloseWaiter();
            }
        }

        /// <summary>
        /// Both date editors use this handler, so a change to either date reloads the grid.
        /// </summary>
        private void DataOdEdit_EditValueChanged(object sender, EventArgs e)
        {
            LoadSource();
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
            var resources = new ComponentResourceManager(typeof(LogsView));
            audytLogsBindingSource = new BindingSource(components);
            colKontrahenci = new GridColumn();
            colLogDate = new GridColumn();
            colMessage = new GridColumn();
            colDocsCount = new GridColumn();
            colID = new GridColumn();
            layoutControl2 = new LayoutControl();
            dataDoEdit = new DateEdit();
            dataOdEdit = new DateEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)mainGrid).BeginInit();
            ((ISupportInitialize)mainView).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)ribbon).BeginInit();
            ((ISupportInitialize)ribbonBarManager).BeginInit();
            ((ISupportInitialize)audytLogsBindingSource).BeginInit();
            ((ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)dataDoEdit.Properties).BeginInit();
            ((ISupportInitialize)dataDoEdit.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dataOdEdit.Properties).BeginInit();
            ((ISupportInitialize)dataOdEdit.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)emptySpaceItem2).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Size = new Size(866, 217);
            panelControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.Size = new Size(898, 352);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Size = new Size(872, 223);
            // 
            // mainGrid
            // 
            mainGrid.DataSource = audytLogsBindingSource;
            mainGrid.Size = new Size(862, 213);
            // 
            // mainView
            // 
            mainView.Appearance.HeaderPanel.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            mainView.Appearance.HeaderPanel.Options.UseFont = true;
            mainView.Appearance.Row.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            mainView.Appearance.Row.Options.UseFont = true;
            mainView.Columns.AddRange(new GridColumn[] { colKontrahenci, colLogDate, colMessage, colDocsCount, colID });
            mainView.OptionsFind.AlwaysVisible = true;
            mainView.OptionsView.ShowAutoFilterRow = true;
            mainView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            mainView.OptionsView.ShowGroupPanel = false;
            mainView.OptionsView.WaitAnimationOptions = WaitAnimationOptions.Panel;
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.CaptionImageOptions.Image = (Image)resources.GetObject("groupControl1.CaptionImageOptions.Image");
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Location = new Point(16, 254);
            groupControl1.Size = new Size(866, 82);
            groupControl1.TabIndex = 2;
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new Point(0, 553);
            ribbonStatusBar.Size = new Size(898, 37);
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Size = new Size(898, 201);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // audytLogsBindingSource
            // 
            audytLogsBindingSource.DataSource = typeof(AudytLogs);
            // 
            // colKontrahenci
            // 
            colKontrahenci.Caption = "Nazwa klienta (program FK)";
            colKontrahenci.FieldName = "Kontrahenci.PritenoLogin";
            colKontrahenci.Name = "colKontrahenci";
            colKontrahenci.OptionsColumn.AllowEdit = false;
            colKontrahenci.OptionsColumn.ReadOnly = true;
            colKontrahenci.Visible = true;
            colKontrahenci.VisibleIndex = 0;
            // 
            // colLogDate
            // 
            colLogDate.Caption = "Data utworzenia wpisu";
            colLogDate.FieldName = "LogDate";
            colLogDate.Name = "colLogDate";
            colLogDate.OptionsColumn.AllowEdit = false;
            colLogDate.OptionsColumn.ReadOnly = true;
            colLogDate.Visible = true;
            colLogDate.VisibleIndex = 1;
            // 
            // colMessage
            // 
            colMessage.Caption = "Wiadomość";
            colMessage.FieldName = "Message";
            colMessage.Name = "colMessage";
            colMessage.OptionsColumn.AllowEdit = false;
            colMessage.OptionsColumn.ReadOnly = true;
            colMessage.Visible = true;
            colMessage.VisibleIndex = 2;
            // 
            // colDocsCount
            // 
            colDocsCount.Caption = "Ilość dokumnetów";
            colDocsCount.FieldName = "DocsCount";
            colDocsCount.Name = "colDocsCount";
            colDocsCount.OptionsColumn.AllowEdit = false;
            colDocsCount.OptionsColumn.ReadOnly = true;
            colDocsCount.Visible = true;
            colDocsCount.VisibleIndex = 3;
            // 
            // colID
            // 
            colID.FieldName = "ID";
            colID.Name = "colID";
            colID.OptionsColumn.AllowEdit = false;
            colID.OptionsColumn.ReadOnly = true;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(dataDoEdit);
            layoutControl2.Controls.Add(dataOdEdit);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(2, 29);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup2;
            layoutControl2.Size = new Size(862, 51);
            layoutControl2.TabIndex = 1;
            layoutControl2.Text = "layoutControl2";
            // 
            // dataDoEdit
            // 
            dataDoEdit.EditValue = null;
            dataDoEdit.Location = new Point(281, 8);
            dataDoEdit.Name = "dataDoEdit";
            dataDoEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataDoEdit.Properties.Appearance.Options.UseFont = true;
            dataDoEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataDoEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataDoEdit.Size = new Size(161, 34);
            dataDoEdit.StyleController = layoutControl2;
            dataDoEdit.TabIndex = 5;
            dataDoEdit.EditValueChanged += DataOdEdit_EditValueChanged;
            // 
            // dataOdEdit
            // 
            dataOdEdit.EditValue = null;
            dataOdEdit.Location = new Point(121, 8);
            dataOdEdit.Name = "dataOdEdit";
            dataOdEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            dataOdEdit.Properties.Appearance.Options.UseFont = true;
            dataOdEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataOdEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataOdEdit.Size = new Size(128, 34);
            dataOdEdit.StyleController = layoutControl2;
            dataOdEdit.TabIndex = 4;
            dataOdEdit.EditValueChanged += DataOdEdit_EditValueChanged;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, emptySpaceItem2 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup2.Size = new Size(862, 51);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = dataOdEdit;
            layoutControlItem3.Location = new Point(0, 0);
            layoutControlItem3.MinSize = new Size(191, 40);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(247, 41);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.Text = "Zakres dat: od";
            layoutControlItem3.TextSize = new Size(97, 20);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = dataDoEdit;
            layoutControlItem4.Location = new Point(247, 0);
            layoutControlItem4.MinSize = new Size(104, 40);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(193, 41);
            layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem4.Text = "do:";
            layoutControlItem4.TextAlignMode = TextAlignModeItem.AutoSize;
            layoutControlItem4.TextSize = new Size(21, 20);
            layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(440, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(412, 41);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // LogsView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(898, 590);
            HelpUrl = "https://pomoc.example/wiedza/logi-audytu/";
            IconOptions.ShowIcon = false;
            Name = "LogsView";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "Logi audytu";
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)mainGrid).EndInit();
            ((ISupportInitialize)mainView).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)ribbon).EndInit();
            ((ISupportInitialize)ribbonBarManager).EndInit();
            ((ISupportInitialize)audytLogsBindingSource).EndInit();
            ((ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)dataDoEdit.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dataDoEdit.Properties).EndInit();
            ((ISupportInitialize)dataOdEdit.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dataOdEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)emptySpaceItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
