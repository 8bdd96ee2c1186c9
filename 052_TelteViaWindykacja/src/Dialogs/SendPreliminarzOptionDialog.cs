using Common.FK.Items;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Data.Interfaces;
using System.Windows.Forms;

namespace TelteVia.Windykacja.Dialogs
{
    /// <summary>
    /// Whether the invoices sent to the online platform take their printout along, and which one.
    /// </summary>
    public class SendPreliminarzOptionDialog : BaseOkCancelDialog
    {
        private readonly IProgramFKClass program;
        private readonly CheckEdit wydrukCheck = new CheckEdit();
        private readonly LookUpEdit wydrukEdit = new LookUpEdit();

        public SendPreliminarzOptionDialog(IProgramFKClass program) : base("Wyślij")
        {
            this.program = program;
            Text = "Wysyłanie danych preliminarza";
            ClientSize = new System.Drawing.Size(520, 170);
            wydrukCheck.Properties.Caption = "Dołącz wydruk faktury PDF";
            wydrukCheck.CheckedChanged += (s, e) => wydrukEdit.Properties.ReadOnly = !wydrukCheck.Checked;
            wydrukEdit.Properties.DisplayMember = "Nazwa";
            wydrukEdit.Properties.ValueMember = "Wartosc";
            wydrukEdit.Properties.ReadOnly = true;
            var pola = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(6) };
            pola.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230f));
            pola.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            pola.RowStyles.Add(new RowStyle(SizeType.Absolute, 30f));
            wydrukCheck.Dock = DockStyle.Fill;
            wydrukEdit.Dock = DockStyle.Fill;
            pola.Controls.Add(wydrukCheck, 0, 0);
            pola.Controls.Add(wydrukEdit, 1, 0);
            mainPanel.Controls.Add(pola);
        }

        /// <summary>
        /// The chosen printout; null when the invoices go without one.
        /// </summary>
        public WydrukDaneClass Wydruk => wydrukCheck.Checked ? wydrukEdit.GetSelectedDataRow() as WydrukDaneClass : null;

        protected override void LoadForm()
        {
            base.LoadForm();
            wydrukEdit.Properties.DataSource = program.GetCustomWydruki("Faktury");
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (wydrukCheck.Checked && wydrukEdit.EditValue == null)
            {
                m_ErrorProvider.SetError(wydrukEdit, "Wybierz wydruk");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
