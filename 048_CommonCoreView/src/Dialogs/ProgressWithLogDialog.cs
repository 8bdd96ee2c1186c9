using Common.Core.Interfaces;
using Common.Core.Items;
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Common.Core.View.Dialogs
{
    /// <summary>
    /// Runs a task once shown, with a progress bar and the log of the texts the task reports; the
    /// dialog can be closed when the task has ended. With MultiThread the task runs in the
    /// background, otherwise on the window's thread (for tasks that touch controls).
    /// </summary>
    public class ProgressWithLogDialog : XtraForm
    {
        private readonly Action<IProgress<ProgressItem>, object> work;
        private readonly object param;
        private readonly LabelControl descriptionLabel;
        private readonly ProgressBarControl progressBar;
        private readonly ListBox logList;
        private readonly SimpleButton closeButton;
        private bool running;

        public bool MultiThread { get; set; } = true;

        public ProgressWithLogDialog(string caption, string description, Action<IProgress<ProgressItem>, object> work, object param)
        {
            this.work = work;
            this.param = param;
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 420);
            MinimizeBox = false;
            ShowInTaskbar = false;
            descriptionLabel = new LabelControl { Dock = DockStyle.Top, Text = description, Padding = new Padding(6) };
            progressBar = new ProgressBarControl { Dock = DockStyle.Top, Height = 24 };
            logList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
            closeButton = new SimpleButton { Text = "Zamknij", Dock = DockStyle.Bottom, Height = 32, Enabled = false };
            closeButton.Click += (s, e) => Close();
            Controls.Add(logList);
            Controls.Add(progressBar);
            Controls.Add(descriptionLabel);
            Controls.Add(closeButton);
            Shown += ProgressWithLogDialog_Shown;
        }

        public ProgressWithLogDialog(string caption, string description, Action<IProgress<ProgressItem>, IProgressOption> work, IProgressOption param)
            : this(caption, description, new Action<IProgress<ProgressItem>, object>((progress, obj) => work(progress, (IProgressOption)obj)), (object)param)
        {
        }

        private async void ProgressWithLogDialog_Shown(object sender, EventArgs e)
        {
            running = true;
            try
            {
                if (MultiThread)
                {
                    await Task.Run(() => work(new Progress<ProgressItem>(Report), param));
                }
                else
                {
                    work(new UiProgress(this), param);
                }
            }
            catch (Exception ex)
            {
                AddLine("Błąd: " + ex.Message);
            }
            // Reports posted by the task are shown before the dialog is let go.
            await Task.Yield();
            running = false;
            if (!IsDisposed)
            {
                progressBar.Position = progressBar.Properties.Maximum;
                closeButton.Enabled = true;
            }
        }

        private void Report(ProgressItem item)
        {
            if (IsDisposed)
                return;
            if (item.MaxValue > 0)
                progressBar.Properties.Maximum = item.MaxValue;
            progressBar.Position = Math.Min(Math.Max(item.Value, 0), progressBar.Properties.Maximum);
            if (!string.IsNullOrEmpty(item.Label))
                AddLine(item.Label);
        }

        private void AddLine(string line)
        {
            logList.Items.Add(line);
            logList.TopIndex = logList.Items.Count - 1;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The task keeps running until it returns; it is not cut off halfway.
            if (running && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Shows each report at once while the task holds the window's thread.
        /// </summary>
        private class UiProgress : IProgress<ProgressItem>
        {
            private readonly ProgressWithLogDialog dialog;

            public UiProgress(ProgressWithLogDialog dialog)
            {
                this.dialog = dialog;
            }

            public void Report(ProgressItem value)
            {
                dialog.Report(value);
                Application.DoEvents();
            }
        }
    }
}
