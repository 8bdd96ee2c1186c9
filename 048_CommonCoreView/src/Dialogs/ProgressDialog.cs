/*
 * Two modal progress forms run a job supplied by the caller once the form is first shown, then
 * close with OK if the job returns or Cancel if it throws. ProgressDialog runs the job on a
 * thread-pool thread. Each ProgressItem the job reports goes through IProgress, which passes it
 * back to the UI thread for SetProgress. ProgressDialog2 runs the job on the UI thread and passes
 * it the form and an optional object, so the job calls SetProgress itself and the form stays
 * responsive only through Application.DoEvents.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Common.UI;
using Meltalix.Lang;
using System.Threading;
using System.Threading.Tasks;
using Common.Core.Items;
using Common.Enums;

namespace Common.Core.View.Dialogs
{


    public class ProgressDialog : XtraForm
    {
        /// <summary>
        /// The job runs off the UI thread, so it should report through the IProgress it is handed
        /// rather than touch controls.
        /// </summary>
        private readonly Action<IProgress<ProgressItem>> _tasks;
        private CancellationTokenSource _cancelTokenSource;
        /// <summary>
        /// Set only after the job returns without throwing; the finally block reads it to choose OK
        /// or Cancel.
        /// </summary>
        private bool _isTaskCompleted;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem MessageLabel;

        public ProgressDialog(Action<IProgress<ProgressItem>> tasks)
        {
            InitializeComponent();
            progressPanel1.Caption = MainLang.PleaseWait;
            progressPanel1.Description = MainLang.invoice_wait_download;
            _tasks = tasks;

            Load += CancellableProgress_Load;
            // Work starts on Shown rather than Load so the dialog is on screen before the job
            // begins.
            Shown += ProgressDialog_Shown;
        }
        private void ProgressDialog_Shown(object sender, EventArgs e)
        {
            PerformTasks(_tasks);
        }

        /// <summary>
        /// Chains to the main constructor, then replaces the default description with desc.
        /// </summary>
        public ProgressDialog(Action<IProgress<ProgressItem>> tasks, string desc):this(tasks)
        {
            progressPanel1.Description = desc;
        }

        public void SetMaxValue(int max)
        {
            progressBarControl1.Properties.Maximum = max;
            
        }

        private void CancellableProgress_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Value shows Value + 1, so a zero-based item index reads as a count: with Maximum 10,
        /// Value 9 fills the bar. SetMax changes only Maximum, and any other flag is ignored.
        /// </summary>
        private void SetProgress(ProgressItem value)
        {
             
            switch (value.Flag)
            {
                case ProgressDialogFlag.Value:
                    var newValue = value.Value + 1;
                    progressBarControl1.EditValue = newValue;
                    MessageLabel.Text = value.Label;
                    break;
                case ProgressDialogFlag.SetMax:
                    progressBarControl1.Properties.Maximum = value.MaxValue;
                    break;
            }
            
        }

        /// <summary>
        /// async void because it is started from an event handler; exceptions from the job are
        /// rethrown at the await and caught here.
        /// </summary>
        private async void PerformTasks(Action<IProgress<ProgressItem>> tasks)
        {
            using (_cancelTokenSource = new CancellationTokenSource())
            {
                var token = _cancelTokenSource.Token;
                // Created on the UI thread, so it captures that thread's synchronization context
                // and posts every report back to it.
                var progressIndicator = new Progress<ProgressItem>(SetProgress);
                var progress = progressIndicator as IProgress<ProgressItem>;
                try
                {
                    // The await resumes on the UI thread, so the catch and finally blocks can
                    // update controls.
                    await Task.Run(() => tasks(progress));
                    _isTaskCompleted = true;
                }
                catch (OperationCanceledException)
                {
                    MessageLabel.Text = "Cancelled!";
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError(ex);
                }
                finally
                {
                    _cancelTokenSource.Dispose();
                    // Assigning DialogResult closes a form shown with ShowDialog, so the dialog
                    // ends after every outcome, including a reported error.
                    DialogResult = _isTaskCompleted ? DialogResult.OK : DialogResult.Cancel;
                }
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

        /// <summary>
        /// Stacks the wait panel, the progress bar and the message label from top to bottom. The
        /// constructor overwrites the caption and description set here.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            MessageLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MessageLabel).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AutoScroll = false;
            layoutControl1.Controls.Add(progressBarControl1);
            layoutControl1.Controls.Add(progressPanel1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(716, 145);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // progressBarControl1
            // 
            progressBarControl1.Location = new System.Drawing.Point(16, 76);
            progressBarControl1.Name = "progressBarControl1";
            progressBarControl1.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            progressBarControl1.Properties.ShowTitle = true;
            progressBarControl1.Size = new System.Drawing.Size(684, 29);
            progressBarControl1.StyleController = layoutControl1;
            progressBarControl1.TabIndex = 5;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            progressPanel1.AppearanceCaption.Options.UseFont = true;
            progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            progressPanel1.AppearanceDescription.Options.UseFont = true;
            progressPanel1.Caption = "Proszę czekać";
            progressPanel1.Description = "Pobieranie dokumentów....";
            progressPanel1.Location = new System.Drawing.Point(16, 16);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(684, 54);
            progressPanel1.StyleController = layoutControl1;
            progressPanel1.TabIndex = 4;
            progressPanel1.Text = "progressPanel1";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2,
            MessageLabel});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(716, 147);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = progressPanel1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 60);
            layoutControlItem1.MinSize = new System.Drawing.Size(54, 60);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(690, 60);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = progressBarControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            layoutControlItem2.MaxSize = new System.Drawing.Size(0, 35);
            layoutControlItem2.MinSize = new System.Drawing.Size(54, 35);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(690, 35);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // MessageLabel
            // 
            MessageLabel.AllowHotTrack = false;
            MessageLabel.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 238);
            MessageLabel.AppearanceItemCaption.Options.UseFont = true;
            MessageLabel.Location = new System.Drawing.Point(0, 95);
            MessageLabel.Name = "MessageLabel";
            MessageLabel.Size = new System.Drawing.Size(690, 26);
            MessageLabel.TextSize = new System.Drawing.Size(136, 20);
            // 
            // ProgressDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(716, 145);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProgressDialog";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Postęp operacji";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)MessageLabel).EndInit();
            ResumeLayout(false);
        }
    }





    public class ProgressDialog2 : XtraForm, Interfaces.IProgressDialog
    {
        /// <summary>
        /// Called synchronously with this form and obj; the job drives the bar by calling
        /// SetProgress.
        /// </summary>
        private readonly Action<ProgressDialog2, object> _tasks;
        private bool _isTaskCompleted;
        public String Caption { get { return progressPanel1.Caption;} set { progressPanel1.Caption = value; } }
        /// <summary>
        /// Second argument to the job; it stays null unless the (tasks, obj) constructor is used.
        /// </summary>
        readonly object obj;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem MessageLabel;

        public ProgressDialog2(Action<ProgressDialog2, object> tasks)
        {
            InitializeComponent();
            progressPanel1.Caption = MainLang.PleaseWait;
            progressPanel1.Description = MainLang.invoice_wait_download;
            _tasks = tasks;
            
            Shown += ProgressDialog_Shown;
        }
        public ProgressDialog2(Action<ProgressDialog2, object> tasks, object obj)
        {
            InitializeComponent();
            this.obj = obj;
            progressPanel1.Caption = MainLang.PleaseWait;
            progressPanel1.Description = MainLang.invoice_wait_download;
            _tasks = tasks;
            
            Shown += ProgressDialog_Shown;

        }
        private void ProgressDialog_Shown(object sender, EventArgs e)
        {
            // Pumps pending messages so the form paints before the job takes over the UI thread.
            Application.DoEvents();
            PerformTasks(_tasks);
        }

        /// <summary>
        /// Chains to the one-argument constructor, so obj stays null for this overload.
        /// </summary>
        public ProgressDialog2(Action<ProgressDialog2, object> tasks, string desc) : this(tasks)
        {
            progressPanel1.Description = desc;
        }

        public void SetMaxValue(int max)
        {
            progressBarControl1.Properties.Maximum = max;
            
        }

        /// <summary>
        /// Public because the job calls it on the UI thread. DoEvents then repaints the bar and
        /// label and runs queued messages, such as the Invoke from RunWaiter, while the job holds
        /// the thread.
        /// </summary>
        public void SetProgress(ProgressItem value)
        {

            switch (value.Flag)
            {
                case ProgressDialogFlag.Value:
                    var newValue = value.Value + 1;
                    progressBarControl1.EditValue = newValue;
                    MessageLabel.Text = value.Label;
                    break;
                case ProgressDialogFlag.SetMax:
                    progressBarControl1.Properties.Maximum = value.MaxValue;
                    break;
            }

            Application.DoEvents();
        }

        private void PerformTasks(Action<ProgressDialog2, object> tasks)
        {

            try
            {
                // Not awaited: the job below starts at once on the UI thread while this pool
                // thread asks the UI to show the hidden wait panel.
                Task.Run(() => 
                {
                   
                    RunWaiter(); 
                });

                // Blocks the UI thread until the job returns; anything the job throws lands in the
                // catch blocks below.
                tasks(this,obj);
                _isTaskCompleted = true;
            }
            catch (OperationCanceledException)
            {
                MessageLabel.Text = "Cancelled!";
            }
            catch (InvalidOperationException ex)  
            {
                CommonDialogs.MessageBoxError(ex);
                
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                DialogResult = _isTaskCompleted ? DialogResult.OK : DialogResult.Cancel;

            }

        }

        /// <summary>
        /// The wait panel starts hidden. From another thread, Invoke blocks until the UI thread
        /// handles the call, which can happen only when that thread pumps messages.
        /// </summary>
        public void RunWaiter() 
        {
            if (progressPanel1.InvokeRequired)
            {
                progressPanel1.Invoke(new MethodInvoker(delegate{
                    progressPanel1.Visible = true;
                }));
            }
            else 
            {
                progressPanel1.Visible = true;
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

        /// <summary>
        /// Same layout as ProgressDialog, except the wait panel starts hidden and the label shows
        /// placeholder text until the first Value report.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            MessageLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MessageLabel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.AutoScroll = false;
            layoutControl1.Controls.Add(progressBarControl1);
            layoutControl1.Controls.Add(progressPanel1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(724, 145);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            progressPanel1.AppearanceCaption.Options.UseFont = true;
            progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            progressPanel1.AppearanceDescription.Options.UseFont = true;
            progressPanel1.Caption = "Proszę czekać";
            progressPanel1.Description = "Pobieranie dokumentów....";
            progressPanel1.Location = new System.Drawing.Point(16, 16);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(692, 54);
            progressPanel1.StyleController = layoutControl1;
            progressPanel1.TabIndex = 4;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2,
            MessageLabel});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(724, 147);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = progressPanel1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 60);
            layoutControlItem1.MinSize = new System.Drawing.Size(54, 60);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(698, 60);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // MessageLabel
            // 
            MessageLabel.AllowHotTrack = false;
            MessageLabel.AppearanceItemCaption.Font = new System.Drawing.Font("Ubuntu", 11.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 238);
            MessageLabel.AppearanceItemCaption.Options.UseFont = true;
            MessageLabel.Location = new System.Drawing.Point(0, 95);
            MessageLabel.Name = "MessageLabel";
            MessageLabel.Size = new System.Drawing.Size(698, 26);
            MessageLabel.Text = "---------------------";
            MessageLabel.TextSize = new System.Drawing.Size(106, 20);
            // 
            // progressBarControl1
            // 
            progressBarControl1.Location = new System.Drawing.Point(16, 76);
            progressBarControl1.Name = "progressBarControl1";
            progressBarControl1.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            progressBarControl1.Properties.ShowTitle = true;
            progressBarControl1.Size = new System.Drawing.Size(692, 29);
            progressBarControl1.StyleController = layoutControl1;
            progressBarControl1.TabIndex = 5;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = progressBarControl1;
            layoutControlItem2.Location = new System.Drawing.Point(0, 60);
            layoutControlItem2.MaxSize = new System.Drawing.Size(0, 35);
            layoutControlItem2.MinSize = new System.Drawing.Size(54, 35);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(698, 35);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // ProgressDialog2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(724, 145);
            Controls.Add(layoutControl1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            IconOptions.ShowIcon = false;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProgressDialog2";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Postęp operacji";
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)MessageLabel).EndInit();
            ((System.ComponentModel.ISupportInitialize)progressBarControl1.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
        }
    }
}
