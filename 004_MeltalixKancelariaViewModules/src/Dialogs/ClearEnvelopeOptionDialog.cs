using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace Meltalix.Kancelaria.View.Dialogs
{
    /// <summary>
    /// Asks whether the letters removed from e-Nadawca go from the list too: OK removes them from both, Yes
    /// from e-Nadawca only.
    /// </summary>
    public class ClearEnvelopeOptionDialog : BaseOkCancelDialog
    {
        private readonly CheckEdit usunZListyCheck = new CheckEdit();

        public ClearEnvelopeOptionDialog()
        {
            Text = "Usuń z E-nadawca";
            ClientSize = new System.Drawing.Size(460, 150);
            usunZListyCheck.Properties.Caption = "Usuń również z listy korespondencji";
            usunZListyCheck.Checked = true;
            var pola = new PolaPanel();
            pola.Dodaj("", usunZListyCheck);
            mainPanel.Controls.Add(pola);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = usunZListyCheck.Checked ? DialogResult.OK : DialogResult.Yes;
        }
    }
}
