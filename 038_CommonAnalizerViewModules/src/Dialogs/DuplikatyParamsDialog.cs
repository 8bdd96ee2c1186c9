using Common.UI.Dialogs;
using System.Windows.Forms;

namespace Common.Analizer.View.Dialogs
{
    /// <summary>
    /// Asks how many months before the period the duplicate analysis searches.
    /// </summary>
    public class DuplikatyParamsDialog : BaseOkCancelDialog
    {
        private readonly NumericUpDown iloscMiesiecyEdit = new NumericUpDown() { Minimum = 1, Maximum = 24, Value = 3, Width = 80 };

        public int IloscMiesiecy => (int)iloscMiesiecyEdit.Value;

        public DuplikatyParamsDialog()
        {
            Text = "Analiza duplikatów";
            ClientSize = new System.Drawing.Size(450, 150);
            var panel = new FlowLayoutPanel() { Dock = DockStyle.Fill, Padding = new Padding(10) };
            panel.Controls.Add(new Label() { Text = "Ilość miesięcy wstecz", AutoSize = true, Margin = new Padding(3, 6, 10, 3) });
            panel.Controls.Add(iloscMiesiecyEdit);
            mainPanel.Controls.Add(panel);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
