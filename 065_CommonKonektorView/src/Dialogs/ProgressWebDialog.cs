using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Konektor.View.Dialogs
{
    public delegate void SendClickedEventHandler(ProgressWebDialog dialog);

    /// <summary>
    /// Runs an import of web invoices: the send button raises SendClicked, the importer reports each
    /// event with AddZdarzenie and steps importProgress once per document.
    /// </summary>
    public class ProgressWebDialog : BaseOkCancelDialog
    {
        public ProgressBarControl importProgress = new ProgressBarControl { Name = "importProgress", Location = new Point(12, 12), Size = new Size(560, 24) };
        private readonly MemoEdit zdarzeniaEdit = new MemoEdit { Name = "zdarzeniaEdit", Location = new Point(12, 44), Size = new Size(560, 260) };

        public event SendClickedEventHandler SendClicked;

        public ProgressWebDialog(int count) : base("Wyślij")
        {
            Text = Konektor.Langs.Konektor.ImportPrograssTitle;
            ClientSize = new Size(584, 380);
            StartPosition = FormStartPosition.CenterParent;
            importProgress.Properties.Maximum = count;
            importProgress.Properties.Step = 1;
            zdarzeniaEdit.Properties.ReadOnly = true;
            mainPanel.Controls.Add(importProgress);
            mainPanel.Controls.Add(zdarzeniaEdit);
        }

        public void AddZdarzenie(string zdarzenie)
        {
            zdarzeniaEdit.Text += zdarzenie + "\r\n";
            Application.DoEvents();
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            okButton.Enabled = false;
            AddZdarzenie(Konektor.Langs.Konektor.ZaczynamDzialanie);
            SendClicked?.Invoke(this);
            AddZdarzenie(Konektor.Langs.Konektor.KoniecDzialania);
        }
    }
}
