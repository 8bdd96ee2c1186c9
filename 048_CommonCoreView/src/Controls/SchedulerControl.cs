using Common.Enums;
using Common.Functions;
using Common.UI;
using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.Business.Worker;
using Meltalix.Lang;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Core.View.Controls
{
    /// <summary>
    /// The schedule of one background task of the service (the WorkerData record named TaskName):
    /// whether it runs, how often, from what hour, on weekends, and the FK user it logs in as.
    /// </summary>
    public class SchedulerControl : XtraUserControl
    {
        private ContextApp context;
        private FreqType freqType = FreqType.Daily;
        private bool repeat;
        private bool showSaveButton = true;
        private bool userPassVisible = true;

        private IContainer components;
        private ToggleSwitch activeToggle;
        private LabelControl freqLabel;
        private SpinEdit freqEdit;
        private LabelControl startTimeLabel;
        private TimeEdit startTimeEdit;
        private CheckEdit runWeekendCheck;
        private LabelControl loginLabel;
        private TextEdit loginEdit;
        private LabelControl passLabel;
        private TextEdit passEdit;
        private SimpleButton saveButton;

        /// <summary>
        /// Assembly and class of the task the service runs.
        /// </summary>
        public string Assembly { get; set; } = string.Empty;
        public string ClassName { get; set; } = string.Empty;
        public string TaskName { get; set; } = string.Empty;
        public string ServiceFriendlyName { get; set; } = string.Empty;
        public bool TaskInstall { get; set; }

        public bool ShowSaveButton
        {
            get { return showSaveButton; }
            set
            {
                showSaveButton = value;
                saveButton.Visible = value;
            }
        }

        public bool UserPassVisible
        {
            get { return userPassVisible; }
            set
            {
                userPassVisible = value;
                loginLabel.Visible = loginEdit.Visible = passLabel.Visible = passEdit.Visible = value;
            }
        }

        public bool IsOn
        {
            get { return activeToggle.Checked; }
        }

        public SchedulerControl()
        {
            InitializeComponent();
            SetFreqLabel();
        }

        /// <summary>
        /// The unit and interval a task gets until it is saved for the first time.
        /// </summary>
        public void SetDefaultFreq(FreqType freqType, int freq, bool repeat)
        {
            this.freqType = freqType;
            this.repeat = repeat;
            freqEdit.Value = freq;
            SetFreqLabel();
        }

        public void Init(ContextApp context)
        {
            this.context = context;
            var worker = new WorkerMain(context).GetWorker(TaskName);
            if (worker == null)
                return;

            activeToggle.Checked = worker.Active;
            freqType = worker.FreqType ?? FreqType.Daily;
            repeat = worker.Repeat;
            freqEdit.Value = worker.Freq;
            // Only the time of day of StartTime counts.
            TimeSpan time = TimeSpan.FromTicks(worker.StartTime);
            startTimeEdit.Time = DateTime.Today.AddHours(time.Hours).AddMinutes(time.Minutes);
            runWeekendCheck.Checked = worker.RunWeekend;
            loginEdit.Text = worker.UserFk;
            passEdit.Text = Converters.Decrypt(worker.PassFk);
            SetFreqLabel();
        }

        public void Save(bool showMessage)
        {
            new WorkerMain(context).AddEditWorker(TaskName, Assembly, ClassName, Convert.ToInt32(freqEdit.Value), startTimeEdit.Time.TimeOfDay,
                activeToggle.Checked, runWeekendCheck.Checked, loginEdit.Text, passEdit.Text, freqType, repeat);
            if (showMessage)
            {
                CommonDialogs.MessageBoxInfo(MainLang.data_saved);
            }
        }

        private void SetFreqLabel()
        {
            freqLabel.Text = freqType == FreqType.MINUTE ? "Uruchamiaj co (minut):" : "Uruchamiaj co (dni):";
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                Save(true);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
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
            activeToggle = new ToggleSwitch();
            freqLabel = new LabelControl();
            freqEdit = new SpinEdit();
            startTimeLabel = new LabelControl();
            startTimeEdit = new TimeEdit();
            runWeekendCheck = new CheckEdit();
            loginLabel = new LabelControl();
            loginEdit = new TextEdit();
            passLabel = new LabelControl();
            passEdit = new TextEdit();
            saveButton = new SimpleButton();
            ((ISupportInitialize)activeToggle.Properties).BeginInit();
            ((ISupportInitialize)freqEdit.Properties).BeginInit();
            ((ISupportInitialize)startTimeEdit.Properties).BeginInit();
            ((ISupportInitialize)runWeekendCheck.Properties).BeginInit();
            ((ISupportInitialize)loginEdit.Properties).BeginInit();
            ((ISupportInitialize)passEdit.Properties).BeginInit();
            SuspendLayout();
            // 
            // activeToggle
            // 
            activeToggle.Location = new Point(10, 10);
            activeToggle.Name = "activeToggle";
            activeToggle.Properties.OffText = "Zadanie wyłączone";
            activeToggle.Properties.OnText = "Zadanie włączone";
            activeToggle.Size = new Size(300, 28);
            activeToggle.TabIndex = 0;
            // 
            // freqLabel
            // 
            freqLabel.Location = new Point(10, 52);
            freqLabel.Name = "freqLabel";
            freqLabel.Size = new Size(180, 20);
            // 
            // freqEdit
            // 
            freqEdit.Location = new Point(200, 48);
            freqEdit.Name = "freqEdit";
            freqEdit.Properties.MaxValue = new decimal(new int[] { 1440, 0, 0, 0 });
            freqEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            freqEdit.Size = new Size(120, 28);
            freqEdit.TabIndex = 1;
            freqEdit.EditValue = 1m;
            // 
            // startTimeLabel
            // 
            startTimeLabel.Location = new Point(10, 90);
            startTimeLabel.Name = "startTimeLabel";
            startTimeLabel.Size = new Size(180, 20);
            startTimeLabel.Text = "Godzina uruchomienia:";
            // 
            // startTimeEdit
            // 
            startTimeEdit.EditValue = DateTime.Today.AddHours(8);
            startTimeEdit.Location = new Point(200, 86);
            startTimeEdit.Name = "startTimeEdit";
            startTimeEdit.Size = new Size(120, 28);
            startTimeEdit.TabIndex = 2;
            // 
            // runWeekendCheck
            // 
            runWeekendCheck.Location = new Point(10, 124);
            runWeekendCheck.Name = "runWeekendCheck";
            runWeekendCheck.Properties.Caption = "Uruchamiaj w weekendy";
            runWeekendCheck.Size = new Size(310, 24);
            runWeekendCheck.TabIndex = 3;
            // 
            // loginLabel
            // 
            loginLabel.Location = new Point(10, 166);
            loginLabel.Name = "loginLabel";
            loginLabel.Size = new Size(180, 20);
            loginLabel.Text = "Użytkownik programu FK:";
            // 
            // loginEdit
            // 
            loginEdit.Location = new Point(200, 162);
            loginEdit.Name = "loginEdit";
            loginEdit.Size = new Size(200, 28);
            loginEdit.TabIndex = 4;
            // 
            // passLabel
            // 
            passLabel.Location = new Point(10, 204);
            passLabel.Name = "passLabel";
            passLabel.Size = new Size(180, 20);
            passLabel.Text = "Hasło:";
            // 
            // passEdit
            // 
            passEdit.Location = new Point(200, 200);
            passEdit.Name = "passEdit";
            passEdit.Properties.PasswordChar = '*';
            passEdit.Size = new Size(200, 28);
            passEdit.TabIndex = 5;
            // 
            // saveButton
            // 
            saveButton.Location = new Point(200, 244);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(120, 32);
            saveButton.TabIndex = 6;
            saveButton.Text = "Zapisz";
            saveButton.Click += SaveButton_Click;
            // 
            // SchedulerControl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(activeToggle);
            Controls.Add(freqLabel);
            Controls.Add(freqEdit);
            Controls.Add(startTimeLabel);
            Controls.Add(startTimeEdit);
            Controls.Add(runWeekendCheck);
            Controls.Add(loginLabel);
            Controls.Add(loginEdit);
            Controls.Add(passLabel);
            Controls.Add(passEdit);
            Controls.Add(saveButton);
            Name = "SchedulerControl";
            Size = new Size(640, 290);
            ((ISupportInitialize)activeToggle.Properties).EndInit();
            ((ISupportInitialize)freqEdit.Properties).EndInit();
            ((ISupportInitialize)startTimeEdit.Properties).EndInit();
            ((ISupportInitialize)runWeekendCheck.Properties).EndInit();
            ((ISupportInitialize)loginEdit.Properties).EndInit();
            ((ISupportInitialize)passEdit.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
