/*
 * Shows one day's log text file in a read-only memo, choosing the file by date and, in worker
 * mode, by a worker or task name. Both constructors run InitializeComponent and then Init, which
 * stores the mode, sets the date picker to today and loads today's log at once unless a task list
 * was given. Changing the date, clicking the refresh button or pressing F5 all go through
 * SimpleButton1_Click, which resolves the name and calls ShowLog.
 */
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Data.Items;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Common.Core.View.Properties;
using Common.UI;

namespace Common.Core.View.Dialogs
{
    public class ShowLogsDialog : BaseOkDialog
    {
        /// <summary>
        /// When false, logs are read from the dated files under "logs" and the name is ignored;
        /// when true, from per-name files under "Workers".
        /// </summary>
        private bool isWorker;

        private readonly bool isList;

        private string workerName = string.Empty;

        /// <summary>
        /// Single-name mode: the layout item holding the task picker is hidden, so the fixed name
        /// given here is always used.
        /// </summary>
        public ShowLogsDialog(bool isWorker, string workerName, string friendlyName) : base("Zamknij")
        {
            InitializeComponent();
            Init(isWorker, workerName, friendlyName);
            layoutControlItem5.HideToCustomization();
        }

        /// <summary>
        /// isList is set before Init so that Init skips the initial load; nothing is shown until a
        /// task is picked from the list bound here.
        /// </summary>
        public ShowLogsDialog(bool isWorker, string workerName, string friendlyName, List<SchedulerItem> list) : base("Zamknij")
        {
            InitializeComponent();
            isList = true;
            Init(isWorker, workerName, friendlyName);
            schedulerItemBindingSource.DataSource = list;
        }


        private void Init(bool isWorker, string workerName, string friendlyName)
        {
            this.isWorker = isWorker;
            this.workerName = workerName;
            dataLogEdit.DateTime = DateTime.Now;
            if (!this.isList)
            {
                ShowLog(DateTime.Now, workerName);
            }
            Text = @"Logi serwisu " + friendlyName;
        }

        private void ShowLog(DateTime data, string workerName)
        {
            logsEdit.ResetText();
            string text;
            // The two folders use different name formats: day 5 of month 3 gives "log_5_3_" plus
            // the year, without zero padding, while the worker form gives year-month-day with zero
            // padding followed by an underscore and the name.
            if (!this.isWorker)
            {
                text = Path.Combine(Application.StartupPath, "logs",
                          $"log_{data.Day}_{data.Month}_{data.Year}.txt");
            }
            else
            {
                text = Path.Combine(Application.StartupPath, "Workers",
                          $"log_{data:yyyy-MM-dd}_{workerName}.txt");
            }

            if (File.Exists(text))
            {
                var contents = string.Empty;
                contents = File.ReadAllText(text);
                logsEdit.Text = contents;
                // Placing the caret past the end and scrolling to it shows the last lines of the
                // file first.
                logsEdit.SelectionStart = int.MaxValue;
                logsEdit.ScrollToCaret();
            }
            else
            {
                // A missing file is not an error; the memo shows a message with the requested date
                // as dd.MM.yyyy.
                logsEdit.Text = string.Format(MainLang.FileLogNotExist, data.ToString(@"dd.MM.yyyy"));
            }
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }

        private void DataLogEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared date loads nothing; any other change reloads through the refresh button.
            if (dataLogEdit.EditValue == null) { return; }
            simpleButton1.PerformClick();
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            if (dataLogEdit.EditValue == null)
            {
                return;
            }
            // A local copy, so picking a task never overwrites the name stored by the constructor.
            var workerName = this.workerName;
            if (isList)
            {
                if (itemEdit.EditValue == null)
                {
                    CommonDialogs.MessageBoxError("Wybierz zadanie z listy");
                    return;
                }
                // The selected task's TaskName takes the place of the worker name, but it only
                // affects the path when isWorker is true.
                workerName = (itemEdit.GetSelectedDataRow() as SchedulerItem).TaskName;
            }
            ShowLog(dataLogEdit.DateTime, workerName);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F5 acts as refresh, and returning true stops the key from going on to the base
            // handling.
            if (keyData == Keys.F5)
            {
                simpleButton1.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #region Windows Form Designer generated code

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private GroupControl groupControl2;
        private MemoEdit logsEdit;
        private GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DateEdit dataLogEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private SimpleButton simpleButton1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private BindingSource schedulerItemBindingSource;
        private LookUpEdit itemEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShowLogsDialog));
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl2 = new GroupControl();
            this.logsEdit = new MemoEdit();
            this.groupControl1 = new GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.itemEdit = new LookUpEdit();
            this.schedulerItemBindingSource = new BindingSource(this.components);
            this.dataLogEdit = new DateEdit();
            this.simpleButton1 = new SimpleButton();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((ISupportInitialize)(this.logsEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((ISupportInitialize)(this.itemEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.schedulerItemBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataLogEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.dataLogEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new Size(1178, 538);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Margin = new Padding(4, 5, 4, 5);
            this.ribbonControl1.OptionsMenuMinWidth = 371;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new Size(1200, 76);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Location = new Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Size = new Size(800, 418);
            this.Root.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.groupControl2);
            this.layoutControl2.Controls.Add(this.groupControl1);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new Size(1178, 538);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = new Font("Ubuntu Light", 9.749999F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.CaptionImageOptions.Image = Resources.zdarzenia_;
            this.groupControl2.Controls.Add(this.logsEdit);
            this.groupControl2.Location = new Point(16, 109);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new Size(1146, 413);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.Text = "Lista zdarzeń";
            // 
            // logsEdit
            // 
            this.logsEdit.Dock = DockStyle.Fill;
            this.logsEdit.Location = new Point(2, 29);
            this.logsEdit.Name = "logsEdit";
            this.logsEdit.Properties.Appearance.Font = new Font("Ubuntu", 8.999999F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.logsEdit.Properties.Appearance.Options.UseFont = true;
            this.logsEdit.Properties.ReadOnly = true;
            this.logsEdit.Size = new Size(1142, 382);
            this.logsEdit.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = Resources.opcje_1;
            this.groupControl1.Controls.Add(this.layoutControl3);
            this.groupControl1.Location = new Point(16, 16);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new Size(1146, 87);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Opcje";
            // 
            // layoutControl3
            // 
            this.layoutControl3.AutoScroll = false;
            this.layoutControl3.Controls.Add(this.itemEdit);
            this.layoutControl3.Controls.Add(this.dataLogEdit);
            this.layoutControl3.Controls.Add(this.simpleButton1);
            this.layoutControl3.Dock = DockStyle.Fill;
            this.layoutControl3.Location = new Point(2, 29);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1270, 0, 650, 400);
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new Size(1142, 56);
            this.layoutControl3.TabIndex = 2;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // itemEdit
            // 
            this.itemEdit.Location = new Point(508, 11);
            this.itemEdit.MenuManager = this.ribbonControl1;
            this.itemEdit.Name = "itemEdit";
            this.itemEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.itemEdit.Properties.Appearance.Options.UseFont = true;
            this.itemEdit.Properties.AppearanceDropDown.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.itemEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.itemEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.itemEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TaskName", "Name2")});
            this.itemEdit.Properties.DataSource = this.schedulerItemBindingSource;
            this.itemEdit.Properties.DisplayMember = "TaskName";
            this.itemEdit.Properties.NullText = "Wybierz...";
            this.itemEdit.Properties.ShowFooter = false;
            this.itemEdit.Properties.ShowHeader = false;
            this.itemEdit.Properties.ValueMember = "TaskName";
            this.itemEdit.Size = new Size(146, 34);
            this.itemEdit.StyleController = this.layoutControl3;
            this.itemEdit.TabIndex = 5;
            // 
            // schedulerItemBindingSource
            // 
            this.schedulerItemBindingSource.DataSource = typeof(SchedulerItem);
            // 
            // dataLogEdit
            // 
            this.dataLogEdit.EditValue = null;
            this.dataLogEdit.Location = new Point(148, 11);
            this.dataLogEdit.Name = "dataLogEdit";
            this.dataLogEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.dataLogEdit.Properties.Appearance.Options.UseFont = true;
            this.dataLogEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLogEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataLogEdit.Properties.Mask.EditMask = "dd-MM-yyyy";
            this.dataLogEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dataLogEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataLogEdit.Size = new Size(217, 34);
            this.dataLogEdit.StyleController = this.layoutControl3;
            this.dataLogEdit.TabIndex = 1;
            this.dataLogEdit.EditValueChanged += new EventHandler(this.DataLogEdit_EditValueChanged);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Location = new Point(1031, 11);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new Size(100, 34);
            this.simpleButton1.StyleController = this.layoutControl3;
            this.simpleButton1.TabIndex = 4;
            this.simpleButton1.Text = "Odśwież logi";
            this.simpleButton1.Click += new EventHandler(this.SimpleButton1_Click);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            this.layoutControlGroup3.Size = new Size(1142, 56);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.dataLogEdit;
            this.layoutControlItem3.Location = new Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(360, 40);
            this.layoutControlItem3.Text = "Logi z dnia:";
            this.layoutControlItem3.TextSize = new Size(121, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(649, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(371, 40);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.simpleButton1;
            this.layoutControlItem4.Location = new Point(1020, 0);
            this.layoutControlItem4.MinSize = new Size(102, 34);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new Size(106, 40);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.itemEdit;
            this.layoutControlItem5.Location = new Point(360, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new Size(289, 40);
            this.layoutControlItem5.Text = "Nazwa zdarzenia:";
            this.layoutControlItem5.TextSize = new Size(121, 20);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new Size(1178, 538);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.MaxSize = new Size(0, 93);
            this.layoutControlItem1.MinSize = new Size(568, 93);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(1152, 93);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl2;
            this.layoutControlItem2.Location = new Point(0, 93);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(1152, 419);
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Location = new Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new Size(800, 418);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // ShowLogsDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1200, 692);
            this.IconOptions.Icon = ((Icon)(resources.GetObject("ShowLogsDialog.IconOptions.Icon")));
            this.IconOptions.Image = ((Image)(resources.GetObject("ShowLogsDialog.IconOptions.Image")));
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "ShowLogsDialog";
            this.Text = "Logi serwisu OCR";
            ((ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.logsEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)(this.itemEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.schedulerItemBindingSource)).EndInit();
            ((ISupportInitialize)(this.dataLogEdit.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dataLogEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
