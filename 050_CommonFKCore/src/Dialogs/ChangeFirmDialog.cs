using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using System.Drawing;
using System.Windows.Forms;

namespace Common.FK.Core
{
    /// <summary>
    /// Switches the logged-in FK program to another of its companies; withParams also reloads the
    /// company's lookup lists.
    /// </summary>
    public class ChangeFirmDialog : BaseOkCancelDialog
    {
        private readonly IProgramFKClass program;
        private readonly bool withParams;
        private readonly ComboBoxEdit firmaEdit = new ComboBoxEdit { Name = "firmaEdit", Location = new Point(80, 12), Width = 300 };

        public ChangeFirmDialog(IProgramFKClass program, bool withParams)
        {
            this.program = program;
            this.withParams = withParams;
            Text = "Zmień firmę";
            ClientSize = new Size(400, 130);
            StartPosition = FormStartPosition.CenterParent;
            mainPanel.Controls.Add(new Label { Text = "Firma", Location = new Point(12, 15), AutoSize = true });
            mainPanel.Controls.Add(firmaEdit);
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            firmaEdit.Properties.Items.AddRange(program.Firmy);
            firmaEdit.EditValue = program.Firma?.NazwaProgramFK;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (string.IsNullOrEmpty(firmaEdit.Text))
            {
                m_ErrorProvider.SetError(firmaEdit, "Wybierz firmę");
                return;
            }
            if (!program.ZmienFirme(new ZmienFirmeParam(firmaEdit.Text, withParams)))
            {
                CommonDialogs.MessageBoxError(program.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
