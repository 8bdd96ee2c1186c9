/*
 * Edits one scheduler appointment in a form. The caller runs LoadView with a context, the
 * scheduler and the appointment. LoadView decides whether the appointment is new, fills the
 * lookups from the database session and the scheduler storage, and then copies the appointment's
 * values into the editors. Save validates the form and, for new tasks, may check the database for
 * overlapping tasks with the same label. It then writes the editor values back onto the
 * appointment, copies any attachment into a per-user documents folder, and adds a new appointment
 * to the scheduler storage. Existing appointments get read-only user, label and dates, and their
 * attachment is never rewritten.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Common.CRM.View.Properties;
using Common.Enums;
using Common.FK.Items;
using Common.Scaning;
using Common.Types;
using Common.UI;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Native;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Extensions;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate.Linq;
using System.Linq;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Localization;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// Hosts the editors for one appointment; nothing is filled until LoadView runs.
    /// </summary>
    public class AppiontmentView : XtraUserControl
    {
        #region Control events

        /// <summary>
        /// Supplies the database session and the logged-in user used by every load and save step.
        /// </summary>
        public ContextApp Context { get; set; }

        private SchedulerControl control;
        /// <summary>
        /// The appointment being edited; Save writes straight into this object.
        /// </summary>
        private Appointment apt;
        /// <summary>
        /// Set once in LoadView; it changes read-only state, defaults, file copying, the overlap
        /// check and whether Save adds to storage.
        /// </summary>
        private bool IsNewAppointment;


        public AppiontmentView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: the fields and IsNewAppointment must be set before LoadFormData and
        /// Init read them. LoadFormData must fill the lookup sources before Init sets EditValue, or
        /// the label lookup would have no matching Wartosc row.
        /// </summary>
        public void LoadView(ContextApp context, SchedulerControl control, Appointment apt)
        {
            Context = context;

            this.control = control;
            this.apt = apt;

            m_ErrorProvider.ContainerControl = this;

            IsNewAppointment = control.DataStorage.Appointments.IsNewAppointment(apt);

            LoadFormData(apt);
            Init();
        }

        #endregion

        #region Init

        public void LoadFormData(Appointment appointment)
        {
            userExtBindingSource.DataSource = UserExtension.LoadUsersExt(Context.DbSession);

            clientEdit.Properties.DataSource = DataLoaders.LoadKontrahenci(Context.DbSession);
            clientEdit.Properties.ForceInitialize();

            // Each scheduler label becomes a lookup row whose Wartosc is the label Id, so the
            // label editor's EditValue is that Id.
            var daneList = control.DataStorage.Appointments.Labels.Select(appointmentLabel => new DaneClass(appointmentLabel.MenuCaption, (int)appointmentLabel.Id)).ToList();

            edtLabel.Properties.DataSource = daneList;
            edtLabel.Properties.ForceInitialize();

            // Statuses are added by caption in storage order. Init and Save use the combo index as
            // the StatusKey in both directions.
            foreach (var status in control.DataStorage.Appointments.Statuses)
                statusEdit.Properties.Items.Add(status.MenuCaption);

            // Custom field 0 holds the attachment path. If that field is missing or null, the item
            // hosting the delete button is hidden.
            if (appointment.CustomFields.Count > 0)
                if (appointment.CustomFields[0] != null)
                    filePathEdit.Text = appointment.CustomFields[0].ToString();
                else                    
                    layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else                
                layoutControlItem5.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // An existing appointment keeps its user, label and dates, and its scan button item is
            // hidden.
            if (!IsNewAppointment)
            {
                userEdit.ReadOnly = true;
                edtLabel.ReadOnly = true;
                edtStartDate.ReadOnly = true;
                edtEndDate.ReadOnly = true;

                layoutControlItem14.HideToCustomization();
            }

            // Reads the field set by LoadView rather than the parameter, then restores the client
            // chosen in an earlier Save.
            if (apt.CustomFields["ClientId"] != null)
                clientEdit.EditValue = apt.CustomFields["ClientId"];

            if (!IsNewAppointment)
                Text = appointment.Subject + " - Zadanie";
            else
                Text = "Zadanie";
        }

        public void Init()
        {
            // The cast relies on LabelKey holding an int, which is what Save writes
            // (label.Wartosc).
            edtLabel.EditValue = (int)apt.LabelKey;
            edtStartDate.DateTime = apt.Start;
            edtEndDate.DateTime = apt.End;
            statusEdit.SelectedIndex = (int)apt.StatusKey;
            opisEdit.Text = apt.Description;
            remindEdit.SelectedIndex = 0;
            // userEdit's ValueMember is User.Name, and Save stores that name in Location, so an
            // existing appointment shows its saved user.
            userEdit.EditValue = IsNewAppointment ? Context.LoginUser.Name : apt.Location;
            // For existing appointments the CreateUser field is converted to an int ID and loaded
            // through the session to show the creator's name.
            createUserEdit.Text = IsNewAppointment ? Context.LoginUser.FriendlyName() : Context.DbSession.Get<Users>(Convert.ToInt32(apt.CustomFields["CreateUser"])).FriendlyName();
            if (!IsNewAppointment)
            {
                if (apt.Reminder != null)
                {
                    // Maps reminder minutes to combo indexes: 15→1, 30→2, 45→3, 60→4. Any other
                    // value (for example 20) leaves index 0, "Nie przypominaj".
                    switch ((int)apt.Reminder.TimeBeforeStart.TotalMinutes)
                    {
                        case 15:
                            remindEdit.SelectedIndex = 1;
                            break;
                        case 30:
                            remindEdit.SelectedIndex = 2;
                            break;
                        case 45:
                            remindEdit.SelectedIndex = 3;
                            break;
                        case 60:
                            remindEdit.SelectedIndex = 4;
                            break;
                    }
                }
            }

            // New appointments override the defaults above with a 15-minute reminder and label
            // value 2.
            if (IsNewAppointment)
            {
                remindEdit.SelectedIndex = 1; //Domyślnie 15 min. przypomnienie przed zdarzeniem
                edtLabel.EditValue = 2;
            }
        }

        #endregion

        #region Methods

        private string CopyAppoitmentFile()
        {
            if (string.IsNullOrEmpty(filePathEdit.Text))
                return string.Empty;

            var sourceFile = new FileInfo(filePathEdit.Text);

            var documentPath = KonfiguracjaTableHelper.DocumentsPath;

            if (!Directory.Exists(documentPath))
            {
                CommonDialogs.MessageBoxInfo(MainLang.doc_directory_no_exists);
                return string.Empty;
            }

            documentPath = Path.Combine(documentPath, Context.LoginUser.Name);

            try
            {
                if (!Directory.Exists(documentPath))
                    Directory.CreateDirectory(documentPath);

                string destFileName = Path.Combine(documentPath, sourceFile.Name);

                // CopyTo without overwrite throws if the destination already exists; the catch
                // below then shows the error and the attachment is stored as empty.
                sourceFile.CopyTo(destFileName);
                return destFileName;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            return string.Empty;
        }

        /// <summary>
        /// A missing label only sets an error and checking goes on. An end before the start returns
        /// false at once, so 10:00–09:30 fails while 10:00–10:00 passes.
        /// </summary>
        public bool ValidFormData()
        {
            m_ErrorProvider.ClearErrors();

            if (edtLabel.EditValue == null)
                m_ErrorProvider.SetError(edtLabel, MainLang.select_event);

            if (edtEndDate.DateTime < edtStartDate.DateTime)
            {
                this.m_ErrorProvider.SetErrorEx(edtEndDate, Langs.CRM.DataKoncowaWiekszaOdPoczatkowej);
                return false;
            }

            return !m_ErrorProvider.HasErrors;
        }

        #endregion

        #region Events

        /// <summary>
        /// Opens the attached file with its associated program if it exists; otherwise it shows the
        /// missing path.
        /// </summary>
        private void AddFileBtn_Click(object sender, EventArgs e)
        {
            if (File.Exists(filePathEdit.Text))
            {                
                System.Diagnostics.Process.Start(filePathEdit.Text);
                return;
            }
            CommonDialogs.MessageBoxInfo(string.Format(MainLang.NoFile, filePathEdit.Text));
        }

        /// <summary>
        /// Only a new appointment can drop its attachment, because Save copies the file for new
        /// appointments only.
        /// </summary>
        private void DeleteAttachBtn_Click(object sender, EventArgs e)
        {
            if (IsNewAppointment)
                filePathEdit.Text = string.Empty;
        }

        private void ChooseFileButton_Click(object sender, EventArgs e)
        {
            if (openAttaChDialog.ShowDialog() == DialogResult.OK)
                filePathEdit.Text = openAttaChDialog.FileName;
        }

        /// <summary>
        /// Scans into the documents folder and uses only the first returned path; Save later copies
        /// it into the user's subfolder.
        /// </summary>
        private void ScanButton_Click(object sender, EventArgs e)
        {
            var scan = MainScanning.ScanToDir(KonfiguracjaTableHelper.DocumentsPath, Context, false);
            if (scan.Count > 0)
                filePathEdit.Text = scan[0];
        }

        /// <summary>
        /// For a new task, any change to the end puts its day back to the start's day; its time of day stays.
        /// </summary>
        private void EdtEndDate_DateTimeChangeHandler(Types.Events.DateTimeChangeEvent e)
        {
            if (IsNewAppointment)
                edtEndDate.dateEdit.DateTime = edtStartDate.dateEdit.DateTime;
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Returns silently when validation fails; the errors are shown beside the editors by the
        /// error provider.
        /// </summary>
        public void Save()
        {
            if (!ValidFormData())
                return;

            // Not null here, since ValidFormData rejects a missing label.
            var label = edtLabel.GetSelectedDataRow() as DaneClass;

            // Looks up the label's dictionary entry, whose Walidacja flag turns the overlap check
            // on.
            var zs = Context.DbSession.Query<ZdarzeniaSlownik>().FirstOrDefault(q => q.LabelId == label.Wartosc);

            // The overlap check runs only for new tasks and only when the dictionary entry for
            // this label has Walidacja set; a missing entry (zs null) skips it.
            if (IsNewAppointment && (zs?.Walidacja ?? false))
            {
                // Overlap test per label: a stored task clashes when the new start or the new end
                // falls inside [StartDate, EndDate). Example: existing 10:00–11:00, new
                // 10:30–12:00 matches by start. A new task that fully encloses an existing one
                // (9:00–12:00) matches neither condition. Edited tasks are not checked, since
                // their label and dates are read-only.
                var listResult = Context.DbSession.Query<Appointments>().Where(x => (x.Label == zs.LabelId) && ((edtStartDate.DateTime >= x.StartDate && edtStartDate.DateTime < x.EndDate) || (edtEndDate.DateTime >= x.StartDate && edtEndDate.DateTime < x.EndDate))).ToList();
                // Save stops with the first clashing task's subject, before the appointment is
                // changed.
                if (listResult.Count > 0)
                {
                    CommonDialogs.MessageBoxInfo(string.Format(MainLang.event_dublicate, listResult[0].Subject));
                    return;
                }
            }

            // The subject is rebuilt from the label text on every save, so the client name
            // appended below is not doubled on later edits; for example, label "Spotkanie" and a
            // client give "Spotkanie" plus a new line plus the client's name.
            apt.Subject = edtLabel.Text ?? "";
            apt.Start = edtStartDate.DateTime;
            apt.End = edtEndDate.DateTime;
            apt.LabelKey = label.Wartosc;
            apt.StatusKey = statusEdit.SelectedIndex;
            apt.Description = opisEdit.Text;
            // Set to the current login user on every save; Init reads it back to show the creator.
            apt.CustomFields["CreateUser"] = Context.LoginUser.ID;
            apt.CustomFields["AppointmentType"] = (int)AppointmentTypes.Normal;            

            if (clientEdit.EditValue != null)
            {
                var client = (Kontrahenci)clientEdit.GetSelectedDataRow();
                apt.CustomFields["ClientId"] = client.ID;
                apt.Subject += "\r\n" + client.Nazwa;
            }

            if (userEdit.EditValue != null)
                apt.Location = userEdit.EditValue.ToString();

            // The copy runs only for new appointments, so an existing appointment keeps its stored
            // path.
            if (IsNewAppointment)
                apt.CustomFields[0] = CopyAppoitmentFile();

            // Index 0 skips this block, so any reminders already on the appointment are left as
            // they are.
            if (remindEdit.SelectedIndex > 0)
            {
                // Clearing first leaves exactly one reminder, matching the single value Init reads
                // back.
                apt.Reminders.Clear();
                var reminder = apt.CreateNewReminder();
                switch (remindEdit.SelectedIndex)
                {
                    case 1:
                        reminder.TimeBeforeStart = new TimeSpan(0, 15, 0);
                        break;
                    case 2:
                        reminder.TimeBeforeStart = new TimeSpan(0, 30, 0);
                        break;
                    case 3:
                        reminder.TimeBeforeStart = new TimeSpan(0, 45, 0);
                        break;
                    case 4:
                        reminder.TimeBeforeStart = new TimeSpan(1, 0, 0);
                        break;
                }
                apt.Reminders.Add(reminder);
            }

            // Adds the appointment to the scheduler storage when creating; an existing task is
            // already stored.
            if (IsNewAppointment)
                control.DataStorage.Appointments.Add(apt);
        }

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit edtLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit userEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit createUserEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.ComboBoxEdit remindEdit;
        private Common.Types.DateTimeControl edtStartDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private Common.Types.DateTimeControl edtEndDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit statusEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.LookUpEdit clientEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.MemoEdit opisEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit filePathEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton deleteAttachBtn;
        private DevExpress.XtraEditors.SimpleButton addFileBtn;
        /// <summary>
        /// Hosts the delete-attachment button; LoadFormData hides it when there is no stored path.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SimpleButton chooseFileButton;
        private DevExpress.XtraEditors.SimpleButton scanButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        /// <summary>
        /// Hosts the scan button; LoadFormData hides it for existing appointments.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private System.Windows.Forms.OpenFileDialog openAttaChDialog;
        /// <summary>
        /// Bound to userEdit; LoadFormData replaces its type-only source with the users loaded from
        /// the session.
        /// </summary>
        private System.Windows.Forms.BindingSource userExtBindingSource;
        /// <summary>
        /// Shows the validation errors set in ValidFormData beside the editors.
        /// </summary>
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_ErrorProvider;

        /// <summary>
        /// Disposes the designer container, which owns the error provider and the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The ValueMember settings decide what the code reads from EditValue:
        /// Wartosc for the label, User.Name for the user and ID for the client. The end date
        /// control's change handler is wired here as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chooseFileButton = new DevExpress.XtraEditors.SimpleButton();
            this.scanButton = new DevExpress.XtraEditors.SimpleButton();
            this.deleteAttachBtn = new DevExpress.XtraEditors.SimpleButton();
            this.addFileBtn = new DevExpress.XtraEditors.SimpleButton();
            this.edtLabel = new DevExpress.XtraEditors.LookUpEdit();
            this.userEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.createUserEdit = new DevExpress.XtraEditors.TextEdit();
            this.remindEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtStartDate = new Common.Types.DateTimeControl();
            this.edtEndDate = new Common.Types.DateTimeControl();
            this.statusEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.clientEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.opisEdit = new DevExpress.XtraEditors.MemoEdit();
            this.filePathEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.openAttaChDialog = new System.Windows.Forms.OpenFileDialog();
            this.m_ErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.userExtBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.createUserEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.remindEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userExtBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chooseFileButton);
            this.layoutControl1.Controls.Add(this.scanButton);
            this.layoutControl1.Controls.Add(this.deleteAttachBtn);
            this.layoutControl1.Controls.Add(this.addFileBtn);
            this.layoutControl1.Controls.Add(this.edtLabel);
            this.layoutControl1.Controls.Add(this.userEdit);
            this.layoutControl1.Controls.Add(this.createUserEdit);
            this.layoutControl1.Controls.Add(this.remindEdit);
            this.layoutControl1.Controls.Add(this.edtStartDate);
            this.layoutControl1.Controls.Add(this.edtEndDate);
            this.layoutControl1.Controls.Add(this.statusEdit);
            this.layoutControl1.Controls.Add(this.clientEdit);
            this.layoutControl1.Controls.Add(this.opisEdit);
            this.layoutControl1.Controls.Add(this.filePathEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(765, 472);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chooseFileButton
            // 
            this.chooseFileButton.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.chooseFileButton.Appearance.Options.UseFont = true;
            this.chooseFileButton.Location = new System.Drawing.Point(510, 374);
            this.chooseFileButton.Name = "chooseFileButton";
            this.chooseFileButton.Size = new System.Drawing.Size(126, 28);
            this.chooseFileButton.StyleController = this.layoutControl1;
            this.chooseFileButton.TabIndex = 50;
            this.chooseFileButton.Text = "Wybierz plik";
            this.chooseFileButton.Click += new System.EventHandler(this.ChooseFileButton_Click);
            // 
            // scanButton
            // 
            this.scanButton.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.scanButton.Appearance.Options.UseFont = true;
            this.scanButton.ImageOptions.Image = global::Common.CRM.View.Properties.Resources.scan;
            this.scanButton.Location = new System.Drawing.Point(642, 374);
            this.scanButton.Name = "scanButton";
            this.scanButton.Size = new System.Drawing.Size(115, 28);
            this.scanButton.StyleController = this.layoutControl1;
            this.scanButton.TabIndex = 49;
            this.scanButton.Text = "Skanuj";
            this.scanButton.Click += new System.EventHandler(this.ScanButton_Click);
            // 
            // deleteAttachBtn
            // 
            this.deleteAttachBtn.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deleteAttachBtn.Appearance.Options.UseFont = true;
            this.deleteAttachBtn.Location = new System.Drawing.Point(642, 336);
            this.deleteAttachBtn.Name = "deleteAttachBtn";
            this.deleteAttachBtn.Size = new System.Drawing.Size(115, 32);
            this.deleteAttachBtn.StyleController = this.layoutControl1;
            this.deleteAttachBtn.TabIndex = 48;
            this.deleteAttachBtn.Text = "Usuń";
            this.deleteAttachBtn.Click += new System.EventHandler(this.DeleteAttachBtn_Click);
            // 
            // addFileBtn
            // 
            this.addFileBtn.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.addFileBtn.Appearance.Options.UseFont = true;
            this.addFileBtn.Location = new System.Drawing.Point(510, 336);
            this.addFileBtn.Name = "addFileBtn";
            this.addFileBtn.Size = new System.Drawing.Size(126, 32);
            this.addFileBtn.StyleController = this.layoutControl1;
            this.addFileBtn.TabIndex = 47;
            this.addFileBtn.Text = "Otwórz plik";
            this.addFileBtn.Click += new System.EventHandler(this.AddFileBtn_Click);
            // 
            // edtLabel
            // 
            this.edtLabel.Location = new System.Drawing.Point(129, 8);
            this.edtLabel.Name = "edtLabel";
            this.edtLabel.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edtLabel.Properties.Appearance.Options.UseFont = true;
            this.edtLabel.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.edtLabel.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtLabel.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.edtLabel.Properties.DisplayMember = "Nazwa";
            this.edtLabel.Properties.NullText = "";
            this.edtLabel.Properties.PopupSizeable = false;
            this.edtLabel.Properties.ShowFooter = false;
            this.edtLabel.Properties.ShowHeader = false;
            this.edtLabel.Properties.ValueMember = "Wartosc";
            this.edtLabel.Size = new System.Drawing.Size(628, 32);
            this.edtLabel.StyleController = this.layoutControl1;
            this.edtLabel.TabIndex = 32;
            // 
            // userEdit
            // 
            this.userEdit.Location = new System.Drawing.Point(129, 46);
            this.userEdit.Name = "userEdit";
            this.userEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.userEdit.Properties.Appearance.Options.UseFont = true;
            this.userEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.userEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.userEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "Nazwa")});
            this.userEdit.Properties.DataSource = this.userExtBindingSource;
            this.userEdit.Properties.DisplayMember = "UserName";
            this.userEdit.Properties.NullText = "[Wybierz użytkownika]";
            this.userEdit.Properties.ShowFooter = false;
            this.userEdit.Properties.ShowHeader = false;
            this.userEdit.Properties.ValueMember = "User.Name";
            this.userEdit.Size = new System.Drawing.Size(280, 32);
            this.userEdit.StyleController = this.layoutControl1;
            this.userEdit.TabIndex = 31;
            // 
            // createUserEdit
            // 
            this.createUserEdit.Location = new System.Drawing.Point(536, 46);
            this.createUserEdit.Name = "createUserEdit";
            this.createUserEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.createUserEdit.Properties.Appearance.Options.UseFont = true;
            this.createUserEdit.Properties.ReadOnly = true;
            this.createUserEdit.Size = new System.Drawing.Size(221, 32);
            this.createUserEdit.StyleController = this.layoutControl1;
            this.createUserEdit.TabIndex = 44;
            // 
            // remindEdit
            // 
            this.remindEdit.Location = new System.Drawing.Point(536, 86);
            this.remindEdit.Name = "remindEdit";
            this.remindEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.remindEdit.Properties.Appearance.Options.UseFont = true;
            this.remindEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.remindEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.remindEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.remindEdit.Properties.Items.AddRange(new object[] {
            "Nie przypominaj",
            "15 min.",
            "30 min.",
            "45 min.",
            "1 godz."});
            this.remindEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.remindEdit.Size = new System.Drawing.Size(221, 32);
            this.remindEdit.StyleController = this.layoutControl1;
            this.remindEdit.TabIndex = 38;
            // 
            // edtStartDate
            // 
            this.edtStartDate.Active = true;
            this.edtStartDate.DateTime = new System.DateTime(((long)(0)));
            this.edtStartDate.Location = new System.Drawing.Point(129, 82);
            this.edtStartDate.MinimumSize = new System.Drawing.Size(0, 30);
            this.edtStartDate.Name = "edtStartDate";
            this.edtStartDate.ReadOnly = false;
            this.edtStartDate.Size = new System.Drawing.Size(282, 40);
            this.edtStartDate.TabIndex = 42;
            // 
            // edtEndDate
            // 
            this.edtEndDate.Active = true;
            this.edtEndDate.DateTime = new System.DateTime(((long)(0)));
            this.edtEndDate.Location = new System.Drawing.Point(129, 124);
            this.edtEndDate.MinimumSize = new System.Drawing.Size(0, 30);
            this.edtEndDate.Name = "edtEndDate";
            this.edtEndDate.ReadOnly = false;
            this.edtEndDate.Size = new System.Drawing.Size(282, 40);
            this.edtEndDate.TabIndex = 43;
            this.edtEndDate.DateTimeChangeHandler += new Common.Types.Events.DateTimeChangeDelegate(this.EdtEndDate_DateTimeChangeHandler);
            // 
            // statusEdit
            // 
            this.statusEdit.Location = new System.Drawing.Point(129, 168);
            this.statusEdit.Name = "statusEdit";
            this.statusEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusEdit.Properties.Appearance.Options.UseFont = true;
            this.statusEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.statusEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.statusEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.statusEdit.Size = new System.Drawing.Size(628, 32);
            this.statusEdit.StyleController = this.layoutControl1;
            this.statusEdit.TabIndex = 35;
            // 
            // clientEdit
            // 
            this.clientEdit.Location = new System.Drawing.Point(129, 206);
            this.clientEdit.Name = "clientEdit";
            this.clientEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.clientEdit.Properties.Appearance.Options.UseFont = true;
            this.clientEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.clientEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.clientEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.clientEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.clientEdit.Properties.DisplayMember = "Nazwa";
            this.clientEdit.Properties.NullText = "Wybierz klienta...";
            this.clientEdit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSearch;
            this.clientEdit.Properties.ShowFooter = false;
            this.clientEdit.Properties.ShowHeader = false;
            this.clientEdit.Properties.ValueMember = "ID";
            this.clientEdit.Size = new System.Drawing.Size(628, 32);
            this.clientEdit.StyleController = this.layoutControl1;
            this.clientEdit.TabIndex = 41;
            // 
            // opisEdit
            // 
            this.opisEdit.Location = new System.Drawing.Point(8, 268);
            this.opisEdit.Name = "opisEdit";
            this.opisEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.opisEdit.Properties.Appearance.Options.UseFont = true;
            this.opisEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.opisEdit.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.opisEdit.Size = new System.Drawing.Size(749, 62);
            this.opisEdit.StyleController = this.layoutControl1;
            this.opisEdit.TabIndex = 36;
            // 
            // filePathEdit
            // 
            this.filePathEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.filePathEdit.Location = new System.Drawing.Point(129, 336);
            this.filePathEdit.Name = "filePathEdit";
            this.filePathEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.filePathEdit.Properties.Appearance.Options.UseFont = true;
            this.filePathEdit.Properties.ReadOnly = true;
            this.filePathEdit.Size = new System.Drawing.Size(375, 32);
            this.filePathEdit.StyleController = this.layoutControl1;
            this.filePathEdit.TabIndex = 37;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem9,
            this.layoutControlItem13,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem6,
            this.layoutControlItem12,
            this.layoutControlItem8,
            this.layoutControlItem10,
            this.layoutControlItem5,
            this.layoutControlItem14,
            this.layoutControlItem11,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.layoutControlItem7});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(765, 472);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.edtLabel;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem3.CustomizationFormText = "Zadanie:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(755, 38);
            this.layoutControlItem3.Text = "Zadanie:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.userEdit;
            this.layoutControlItem2.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem2.CustomizationFormText = "Użytkownik:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(407, 38);
            this.layoutControlItem2.Text = "Użytkownik:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.createUserEdit;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "Utworzone przez:";
            this.layoutControlItem1.Location = new System.Drawing.Point(407, 38);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(348, 38);
            this.layoutControlItem1.Text = "Utworzone przez:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem9.Control = this.remindEdit;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem9.CustomizationFormText = "Przypomnij przed:";
            this.layoutControlItem9.Location = new System.Drawing.Point(407, 76);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(200, 38);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(348, 42);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Przypomnij przed:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem13.Control = this.edtStartDate;
            this.layoutControlItem13.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem13.CustomizationFormText = "Początek:";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(399, 42);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 1, 1, 1);
            this.layoutControlItem13.Size = new System.Drawing.Size(407, 42);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Początek:";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.edtEndDate;
            this.layoutControlItem4.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem4.CustomizationFormText = "Koniec:";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 118);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 42);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(396, 42);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(407, 42);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Koniec:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(105, 18);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(407, 118);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(348, 42);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.statusEdit;
            this.layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem6.CustomizationFormText = "Status:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(755, 38);
            this.layoutControlItem6.Text = "Status:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.clientEdit;
            this.layoutControlItem12.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem12.CustomizationFormText = "Klient:";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 198);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(755, 38);
            this.layoutControlItem12.Text = "Klient:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.filePathEdit;
            this.layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem8.CustomizationFormText = "Plik:";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 328);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(502, 38);
            this.layoutControlItem8.Text = "Plik:";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(105, 18);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.addFileBtn;
            this.layoutControlItem10.Location = new System.Drawing.Point(502, 328);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(93, 34);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(132, 38);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.deleteAttachBtn;
            this.layoutControlItem5.Location = new System.Drawing.Point(634, 328);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(50, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(121, 38);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.scanButton;
            this.layoutControlItem14.Location = new System.Drawing.Point(634, 366);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(121, 34);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(121, 34);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(121, 34);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.chooseFileButton;
            this.layoutControlItem11.Location = new System.Drawing.Point(502, 366);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(132, 34);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(132, 34);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(132, 34);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 400);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(755, 62);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 366);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(502, 34);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.opisEdit;
            this.layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem7.CustomizationFormText = "Opis:";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 236);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 92);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(72, 92);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(755, 92);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Opis:";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(105, 18);
            // 
            // m_ErrorProvider
            // 
            this.m_ErrorProvider.ContainerControl = this;
            // 
            // userExtBindingSource
            // 
            this.userExtBindingSource.DataSource = typeof(Meltalix.DB.Extensions.UserExt);
            // 
            // AppiontmentView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AppiontmentView";
            this.Size = new System.Drawing.Size(765, 472);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.createUserEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.remindEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clientEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filePathEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userExtBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
