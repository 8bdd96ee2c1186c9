using System;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Meltalix.App;

namespace Meltalix.Business.Views.Dialogs
{
    /// <summary>
    /// Downloads the installer of the new version into the program's data folder (Update) and
    /// closes with OK once it is there.
    /// </summary>
    public class UpdateProgressDialog : Form
    {
        private readonly string url;
        private readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Top, Height = 25 };
        private readonly WebClient client = new WebClient();

        public UpdateProgressDialog(string url)
        {
            this.url = url;
            Text = "Pobieranie aktualizacji";
            Width = 420;
            Height = 110;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            Controls.Add(progress);
            Controls.Add(new Label { Text = url, Dock = DockStyle.Top, Height = 25, Padding = new Padding(5) });
            client.DownloadProgressChanged += (s, e) => progress.Value = e.ProgressPercentage;
            client.DownloadFileCompleted += Client_DownloadFileCompleted;
        }

        public string FileName => Path.Combine(MobConstants.PROGRAM_DATA_DIR, "Update", "MeltalixUpdate.exe");

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            Directory.CreateDirectory(Path.GetDirectoryName(FileName));
            client.DownloadFileAsync(new Uri(url), FileName);
        }

        private void Client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                client.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
