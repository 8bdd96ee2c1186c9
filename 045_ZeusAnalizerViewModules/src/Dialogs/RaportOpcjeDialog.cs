using Common.UI.Dialogs;
using System.Windows.Forms;

namespace Zeus.Analizer.View.Dialogs
{
    /// <summary>
    /// Chooses where the payers come from: the office's clients (the program's database) or
    /// Płatnik's register of payers.
    /// </summary>
    public class RaportOpcjeDialog : BaseOkCancelDialog
    {
        private readonly RadioButton lokalniRadio = new RadioButton() { Text = "Płatnicy klientów biura", AutoSize = true, Checked = true };
        private readonly RadioButton platnikRadio = new RadioButton() { Text = "Płatnicy z programu Płatnik", AutoSize = true };

        public bool PlatnicyLocal => lokalniRadio.Checked;

        public RaportOpcjeDialog()
        {
            Text = "Opcje raportu";
            ClientSize = new System.Drawing.Size(450, 170);
            var panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            panel.Controls.Add(lokalniRadio);
            panel.Controls.Add(platnikRadio);
            mainPanel.Controls.Add(panel);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
