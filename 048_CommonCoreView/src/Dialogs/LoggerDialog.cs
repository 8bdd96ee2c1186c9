using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Common.Core.Interfaces;
using Common.Core.Items;
using DevExpress.XtraEditors;

namespace Common.Core.View.Dialogs
{
    /// <summary>
    /// Runs a task in the background once shown: its progress moves the bar and every text it reports is added to
    /// the log. The dialog can be closed when the task has ended, so that the log can be read first.
    /// </summary>
    public class LoggerDialog : XtraForm, ILoggerDialog
    {
        private readonly Action<IProgress<ProgressItem>, object, ILoggerDialog> work;
        private readonly object obj;
        private readonly ProgressBar progressBar;
        private readonly ListBox logList;
        private readonly SimpleButton closeButton;
        private bool running;

        public LoggerDialog(string caption, Action<IProgress<ProgressItem>, object, ILoggerDialog> work, object obj)
        {
            this.work = work;
            this.obj = obj;
            Text = caption;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 420);
            MinimizeBox = false;
            ShowInTaskbar = false;
            progressBar = new ProgressBar { Dock = DockStyle.Top, Height = 24 };
            logList = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, HorizontalScrollbar = true };
            closeButton = new SimpleButton { Text = "Zamknij", Dock = DockStyle.Bottom, Height = 32, Enabled = false };
            closeButton.Click += (s, e) => Close();
            Controls.Add(logList);
            Controls.Add(progressBar);
            Controls.Add(closeButton);
            Shown += LoggerDialog_Shown;
        }

        public void SetMaxValue(int max)
        {
            OnUiThread(() => progressBar.Maximum = Math.Max(max, 0));
        }

        public void EndTask()
        {
            OnUiThread(Finish);
        }

        private async void LoggerDialog_Shown(object sender, EventArgs e)
        {
            running = true;
            var progress = new Progress<ProgressItem>(Report);
            try
            {
                await Task.Run(() => work(progress, obj, this));
            }
            catch (Exception ex)
            {
                AddLine("Błąd: " + ex.Message);
            }
            // Reports posted by the task are shown before the dialog is let go.
            await Task.Yield();
            Finish();
        }

        private void Report(ProgressItem item)
        {
            if (IsDisposed)
                return;
            if (item.Value < 0)
                progressBar.Value = progressBar.Maximum;
            else
                progressBar.Value = Math.Min(item.Value, progressBar.Maximum);
            if (!string.IsNullOrEmpty(item.Label))
                AddLine(item.Label);
        }

        private void AddLine(string line)
        {
            logList.Items.Add(line);
            logList.TopIndex = logList.Items.Count - 1;
        }

        private void Finish()
        {
            if (IsDisposed)
                return;
            running = false;
            progressBar.Value = progressBar.Maximum;
            closeButton.Enabled = true;
        }

        private void OnUiThread(Action action)
        {
            if (InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The task keeps running until it returns; it is not cut off halfway.
            if (running && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
            base.OnFormClosing(e);
        }
    }
}
