/*
 * A dialog for creating or editing one WorkerData record, the schedule and login settings of an
 * automatic service. Passing null to the constructor selects create mode, and passing a record
 * selects edit mode. LoadForm fills the service lookup and, in edit mode, copies the record into
 * the controls through SetValues. OnOkClick writes the control values back inside one database
 * transaction, creating the record from the selected lookup row when in create mode, and exposes
 * the saved record through WorkerData.
 */
using Common.Functions;
using System;
using System.Windows.Forms;
using Common.UI;
using Meltalix.DB.Model;
using Common.UI.Dialogs;
using Common.Core.Items;
using NHibernate;
using DevExpress.XtraEditors;
using System.ComponentModel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors.Repository;

namespace Common.Core.View.Dialogs
{
    public class WorkerDataDialog : BaseOkCancelDialog
    {

        #region Members

        /// <summary>
        /// Null in create mode until OnOkClick builds a new record; in edit mode it is the caller's
        /// record, changed in place.
        /// </summary>
        private WorkerData worker_data;
        /// <summary>
        /// Fixed at construction and chooses the create or edit path in LoadForm, OnOkClick and
        /// IsFormValid.
        /// </summary>
        private readonly bool edit;
        private IContainer components;
        private LayoutControl layoutControl3;
        private LookUpEdit autoServicesEdit;
        private CheckEdit runWeekendCheck;
        private LabelControl labelControl1;
        private TextEdit passEdit;
        private TextEdit loginEdit;
        private TimeEdit startTimeEdit;
        private SpinEdit daysEdit;
        private CheckEdit serviceOnCheck;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem serviceEdit;
        private TextEdit nameEdit;
        private LayoutControlItem layoutControlItem3;
        protected PanelControl panelControl1;
        private LayoutControlItem layoutControlItem6;

        #endregion

        #region Properties
        /// <summary>
        /// In create mode this is null until OK succeeds; afterwards it is the newly saved record.
        /// </summary>
        public WorkerData WorkerData
        {
            get { return worker_data; }
        }

        #endregion

        #region Konstuktor
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="worker_data"></param>
        public WorkerDataDialog(WorkerData worker_data)
        {
            this.worker_data = worker_data;
            edit = (worker_data != null);
            InitializeComponent();
            this.Text = edit ? string.Format("Edytuj {0}", worker_data.FrienldyName) : "Nowy serwis";
        }
        #endregion

        #region Metody

        /// <summary>
        /// Metoda wywoływana przy wczytywaniu się Form'y
        /// </summary>
        protected override void LoadForm()
        {
            base.LoadForm();
            // The data source and ForceInitialize come before SetValues so the EditValue assigned
            // there can be matched against the loaded rows.
            autoServicesEdit.Properties.DataSource = AutoServiceWrapper.LoadWorkers();
            autoServicesEdit.Properties.ForceInitialize();
            if (edit)
            {
                SetValues();
            }
        }

        private void SetValues()
        {
            // The lookup's ValueMember is TaskName, and OnOkClick stores TaskName into Name, so
            // this selects the original service row.
            autoServicesEdit.EditValue = worker_data.Name;
            // The service and name are locked because OnOkClick rewrites neither in edit mode.
            autoServicesEdit.Properties.ReadOnly = true;
            nameEdit.Text = worker_data.FrienldyName;
            nameEdit.Properties.ReadOnly = true;
            serviceOnCheck.Checked = worker_data.Active;
            daysEdit.EditValue = worker_data.Freq;
            runWeekendCheck.Checked = worker_data.RunWeekend;
            // StartTime holds the ticks of a full DateTime, so FromTicks yields many days plus the
            // time of day; for example 14:30 on any date gives Hours 14 and Minutes 30, and
            // seconds are dropped.
            TimeSpan time = TimeSpan.FromTicks(worker_data.StartTime);
            startTimeEdit.Time = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, time.Hours, time.Minutes, 0);
            loginEdit.Text = worker_data.UserFk;
            // Reverses the Encrypt applied when saving, so the box shows the plain value.
            passEdit.Text = Converters.Decrypt(worker_data.PassFk);
        }


        /// <summary>
        /// Metoda wywoływana po wciśnięciu przycisku Ok
        /// </summary>
        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                // If any step throws, the transaction is disposed without Commit, so nothing is
                // saved and DialogResult is not set to OK.
                using (ITransaction tx = Context.DbSession.BeginTransaction())
                {
                    if (!edit)
                    {
                        // IsFormValid requires a lookup value in create mode; the selected row
                        // supplies the assembly, class and task name.
                        AutoServiceItem selected_item = (autoServicesEdit.GetSelectedDataRow() as AutoServiceItem);
                        worker_data = new WorkerData()
                        {
                            AssemblyName = selected_item.AssemblyName,
                            ClassName = selected_item.ClassName,
                            Name = selected_item.TaskName,
                            FrienldyName = nameEdit.Text,
                            AddDate = DateTime.Now,
                            UserAdd = Context.LoginUser.Name
                        };
                    }
                    // These fields are written in both modes.
                    worker_data.EditDate = DateTime.Now;
                    worker_data.EditUser = Context.LoginUser.Name;
                    worker_data.Active = serviceOnCheck.Checked;
                    // The spin editor is limited to whole numbers 1 to 31, so the decimal converts
                    // without loss.
                    worker_data.Freq = Convert.ToInt32(daysEdit.Value);
                    worker_data.RunWeekend = runWeekendCheck.Checked;
                    // The stored ticks include today's date, not only the time of day.
                    worker_data.StartTime = startTimeEdit.Time.Ticks;
                    worker_data.UserFk = loginEdit.Text;
                    worker_data.PassFk = Converters.Encrypt(passEdit.Text);
                    Context.DbSession.SaveOrUpdate(worker_data);
                    tx.Commit();
                    // OK is set only after a successful commit.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception e)
            {
                CommonDialogs.MessageBoxError(e);
            }
        }

        #region Generated Code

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WorkerDataDialog));
            layoutControl3 = new LayoutControl();
            panelControl1 = new PanelControl();
            nameEdit = new TextEdit();
            autoServicesEdit = new LookUpEdit();
            runWeekendCheck = new CheckEdit();
            labelControl1 = new LabelControl();
            passEdit = new TextEdit();
            loginEdit = new TextEdit();
            startTimeEdit = new TimeEdit();
            daysEdit = new SpinEdit();
            serviceOnCheck = new CheckEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            serviceEdit = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            ((ISupportInitialize)this.mainPanel).BeginInit();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize)this.m_ErrorProvider).BeginInit();
            ((ISupportInitialize)this.ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((ISupportInitialize)panelControl1).BeginInit();
            ((ISupportInitialize)nameEdit.Properties).BeginInit();
            ((ISupportInitialize)autoServicesEdit.Properties).BeginInit();
            ((ISupportInitialize)runWeekendCheck.Properties).BeginInit();
            ((ISupportInitialize)passEdit.Properties).BeginInit();
            ((ISupportInitialize)loginEdit.Properties).BeginInit();
            ((ISupportInitialize)startTimeEdit.Properties).BeginInit();
            ((ISupportInitialize)daysEdit.Properties).BeginInit();
            ((ISupportInitialize)serviceOnCheck.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup2).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            ((ISupportInitialize)layoutControlItem4).BeginInit();
            ((ISupportInitialize)layoutControlItem7).BeginInit();
            ((ISupportInitialize)layoutControlItem8).BeginInit();
            ((ISupportInitialize)layoutControlItem5).BeginInit();
            ((ISupportInitialize)layoutControlItem9).BeginInit();
            ((ISupportInitialize)serviceEdit).BeginInit();
            ((ISupportInitialize)layoutControlItem3).BeginInit();
            ((ISupportInitialize)layoutControlItem6).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(layoutControl3);
            this.mainPanel.Size = new System.Drawing.Size(632, 365);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(34, 35, 34, 35);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl1.OptionsMenuMinWidth = 371;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new System.Drawing.Size(654, 76);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(panelControl1);
            layoutControl3.Controls.Add(nameEdit);
            layoutControl3.Controls.Add(autoServicesEdit);
            layoutControl3.Controls.Add(runWeekendCheck);
            layoutControl3.Controls.Add(labelControl1);
            layoutControl3.Controls.Add(passEdit);
            layoutControl3.Controls.Add(loginEdit);
            layoutControl3.Controls.Add(startTimeEdit);
            layoutControl3.Controls.Add(daysEdit);
            layoutControl3.Controls.Add(serviceOnCheck);
            layoutControl3.Dock = DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(0, 0);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(632, 365);
            layoutControl3.TabIndex = 1;
            layoutControl3.Text = "layoutControl3";
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Location = new System.Drawing.Point(16, 342);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(600, 7);
            panelControl1.TabIndex = 15;
            // 
            // nameEdit
            // 
            nameEdit.Location = new System.Drawing.Point(311, 56);
            nameEdit.MenuManager = ribbonControl1;
            nameEdit.Name = "nameEdit";
            nameEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            nameEdit.Properties.Appearance.Options.UseFont = true;
            nameEdit.Size = new System.Drawing.Size(305, 34);
            nameEdit.StyleController = layoutControl3;
            nameEdit.TabIndex = 14;
            // 
            // autoServicesEdit
            // 
            autoServicesEdit.Location = new System.Drawing.Point(311, 16);
            autoServicesEdit.MenuManager = ribbonControl1;
            autoServicesEdit.Name = "autoServicesEdit";
            autoServicesEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            autoServicesEdit.Properties.Appearance.Options.UseFont = true;
            autoServicesEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            autoServicesEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            autoServicesEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            autoServicesEdit.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Name", "Name") });
            autoServicesEdit.Properties.DisplayMember = "Name";
            autoServicesEdit.Properties.NullText = "Wybierz serwis...";
            autoServicesEdit.Properties.ShowFooter = false;
            autoServicesEdit.Properties.ShowHeader = false;
            autoServicesEdit.Properties.ValueMember = "TaskName";
            autoServicesEdit.Size = new System.Drawing.Size(305, 34);
            autoServicesEdit.StyleController = layoutControl3;
            autoServicesEdit.TabIndex = 13;
            // 
            // runWeekendCheck
            // 
            runWeekendCheck.Location = new System.Drawing.Point(16, 166);
            runWeekendCheck.Name = "runWeekendCheck";
            runWeekendCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            runWeekendCheck.Properties.Appearance.Options.UseFont = true;
            runWeekendCheck.Properties.Caption = "Uruchom w weekendy i święta";
            runWeekendCheck.Size = new System.Drawing.Size(600, 24);
            runWeekendCheck.StyleController = layoutControl3;
            runWeekendCheck.TabIndex = 5;
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseForeColor = true;
            labelControl1.Location = new System.Drawing.Point(16, 316);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(279, 20);
            labelControl1.StyleController = layoutControl3;
            labelControl1.TabIndex = 12;
            labelControl1.Text = "Serwis zaleca się uruchamiać na serwerze";
            // 
            // passEdit
            // 
            passEdit.Location = new System.Drawing.Point(311, 276);
            passEdit.Name = "passEdit";
            passEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            passEdit.Properties.Appearance.Options.UseFont = true;
            passEdit.Properties.PasswordChar = '*';
            passEdit.Size = new System.Drawing.Size(305, 34);
            passEdit.StyleController = layoutControl3;
            passEdit.TabIndex = 11;
            // 
            // loginEdit
            // 
            loginEdit.Location = new System.Drawing.Point(311, 236);
            loginEdit.Name = "loginEdit";
            loginEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            loginEdit.Properties.Appearance.Options.UseFont = true;
            loginEdit.Size = new System.Drawing.Size(305, 34);
            loginEdit.StyleController = layoutControl3;
            loginEdit.TabIndex = 10;
            // 
            // startTimeEdit
            // 
            startTimeEdit.EditValue = new DateTime(2017, 6, 8, 0, 0, 0, 0);
            startTimeEdit.Location = new System.Drawing.Point(311, 196);
            startTimeEdit.Name = "startTimeEdit";
            startTimeEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            startTimeEdit.Properties.Appearance.Options.UseFont = true;
            startTimeEdit.Properties.Appearance.Options.UseTextOptions = true;
            startTimeEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            startTimeEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            startTimeEdit.Properties.Mask.EditMask = "t";
            startTimeEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            startTimeEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            startTimeEdit.Size = new System.Drawing.Size(305, 34);
            startTimeEdit.StyleController = layoutControl3;
            startTimeEdit.TabIndex = 7;
            // 
            // daysEdit
            // 
            daysEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            daysEdit.Location = new System.Drawing.Point(311, 126);
            daysEdit.Name = "daysEdit";
            daysEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            daysEdit.Properties.Appearance.Options.UseFont = true;
            daysEdit.Properties.Appearance.Options.UseTextOptions = true;
            daysEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            daysEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            daysEdit.Properties.IsFloatValue = false;
            daysEdit.Properties.Mask.EditMask = "f0";
            daysEdit.Properties.MaxValue = new decimal(new int[] { 31, 0, 0, 0 });
            daysEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            daysEdit.Size = new System.Drawing.Size(305, 34);
            daysEdit.StyleController = layoutControl3;
            daysEdit.TabIndex = 5;
            // 
            // serviceOnCheck
            // 
            serviceOnCheck.Location = new System.Drawing.Point(16, 96);
            serviceOnCheck.Name = "serviceOnCheck";
            serviceOnCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            serviceOnCheck.Properties.Appearance.Options.UseFont = true;
            serviceOnCheck.Properties.Caption = "Włącz serwis ";
            serviceOnCheck.Size = new System.Drawing.Size(600, 24);
            serviceOnCheck.StyleController = layoutControl3;
            serviceOnCheck.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem4, layoutControlItem7, layoutControlItem8, layoutControlItem5, layoutControlItem9, serviceEdit, layoutControlItem3, layoutControlItem6 });
            layoutControlGroup2.Name = "layoutControlGroup1";
            layoutControlGroup2.Size = new System.Drawing.Size(632, 365);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = serviceOnCheck;
            layoutControlItem1.Location = new System.Drawing.Point(0, 80);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(606, 30);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = daysEdit;
            layoutControlItem2.Location = new System.Drawing.Point(0, 110);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(606, 40);
            layoutControlItem2.Text = "Częstotliwość uruchamiania usługi (dni):";
            layoutControlItem2.TextSize = new System.Drawing.Size(279, 20);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = startTimeEdit;
            layoutControlItem4.CustomizationFormText = "Czas startu:";
            layoutControlItem4.Location = new System.Drawing.Point(0, 180);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(606, 40);
            layoutControlItem4.Text = "Czas startu:";
            layoutControlItem4.TextSize = new System.Drawing.Size(279, 20);
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = loginEdit;
            layoutControlItem7.Location = new System.Drawing.Point(0, 220);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(606, 40);
            layoutControlItem7.Text = "Login Priteno:";
            layoutControlItem7.TextSize = new System.Drawing.Size(279, 20);
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = passEdit;
            layoutControlItem8.Location = new System.Drawing.Point(0, 260);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(606, 40);
            layoutControlItem8.Text = "Hasło Priteno:";
            layoutControlItem8.TextSize = new System.Drawing.Size(279, 20);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = labelControl1;
            layoutControlItem5.Location = new System.Drawing.Point(0, 300);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(606, 26);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = runWeekendCheck;
            layoutControlItem9.Location = new System.Drawing.Point(0, 150);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(606, 30);
            layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // serviceEdit
            // 
            serviceEdit.Control = autoServicesEdit;
            serviceEdit.Location = new System.Drawing.Point(0, 0);
            serviceEdit.Name = "serviceEdit";
            serviceEdit.Size = new System.Drawing.Size(606, 40);
            serviceEdit.Text = "Wybierz serwis:";
            serviceEdit.TextSize = new System.Drawing.Size(279, 20);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = nameEdit;
            layoutControlItem3.Location = new System.Drawing.Point(0, 40);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(606, 40);
            layoutControlItem3.Text = "Nazwa:";
            layoutControlItem3.TextSize = new System.Drawing.Size(279, 20);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = panelControl1;
            layoutControlItem6.Location = new System.Drawing.Point(0, 326);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(606, 13);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // WorkerDataDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(654, 519);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("WorkerDataDialog.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("WorkerDataDialog.IconOptions.Image");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "WorkerDataDialog";
            Text = "WorkerDataDialog";
            ((ISupportInitialize)this.mainPanel).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize)this.m_ErrorProvider).EndInit();
            ((ISupportInitialize)this.ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)panelControl1).EndInit();
            ((ISupportInitialize)nameEdit.Properties).EndInit();
            ((ISupportInitialize)autoServicesEdit.Properties).EndInit();
            ((ISupportInitialize)runWeekendCheck.Properties).EndInit();
            ((ISupportInitialize)passEdit.Properties).EndInit();
            ((ISupportInitialize)loginEdit.Properties).EndInit();
            ((ISupportInitialize)startTimeEdit.Properties).EndInit();
            ((ISupportInitialize)daysEdit.Properties).EndInit();
            ((ISupportInitialize)serviceOnCheck.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup2).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ((ISupportInitialize)layoutControlItem4).EndInit();
            ((ISupportInitialize)layoutControlItem7).EndInit();
            ((ISupportInitialize)layoutControlItem8).EndInit();
            ((ISupportInitialize)layoutControlItem5).EndInit();
            ((ISupportInitialize)layoutControlItem9).EndInit();
            ((ISupportInitialize)serviceEdit).EndInit();
            ((ISupportInitialize)layoutControlItem3).EndInit();
            ((ISupportInitialize)layoutControlItem6).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        #region Test poprawnosci danych wejsciowych

        /// <summary>
        /// Metoda sprawdzająca poprawność wprowadzonych danych
        /// </summary>
        /// <returns></returns>
        protected override bool IsFormValid()
        {
            // Clearing first stops errors from an earlier attempt from keeping HasErrors true.
            m_ErrorProvider.ClearErrors();
            // Edit mode has nothing to check because the name and service are read-only.
            if (!edit)
            {
                // Both checks run independently, so both errors can show at once.
                if (string.IsNullOrEmpty(nameEdit.Text))
                {
                    m_ErrorProvider.SetError(nameEdit, "Wpisz nazwę");
                }

                if (autoServicesEdit.EditValue == null)
                {
                    m_ErrorProvider.SetError(autoServicesEdit, "Wybierz serwis");
                }
            }

            return !m_ErrorProvider.HasErrors;
        }
        #endregion

        #endregion
    }
}
