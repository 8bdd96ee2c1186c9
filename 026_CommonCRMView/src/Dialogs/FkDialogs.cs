using Common.FK.Items;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Dialogs
{
    /// <summary>
    /// Picks the sales document definition of the office's company that a client's invoices use.
    /// </summary>
    public class DefDokSprzDialog : BaseOkCancelDialog
    {
        private readonly LookUpEdit defEdit;

        public string DefDok { get; private set; } = string.Empty;

        public DefDokSprzDialog(IProgramFKClass program)
        {
            Text = "Definicja dokumentu sprzedaży";
            DialogRows.Size(this, 420, 120);
            defEdit = DialogRows.Add(mainPanel, "Definicja", new LookUpEdit());
            defEdit.Properties.DisplayMember = "Kod";
            defEdit.Properties.DataSource = program.GetDefinicjeDok(TypDefinicjiDok.Sprzedaz);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!(defEdit.GetSelectedDataRow() is DaneIdKodClass d))
                return;
            DefDok = d.Kod;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Picks a product or service of the office's company for an invoice line.
    /// </summary>
    public class CennikFkWybierzDialog : BaseOkCancelDialog
    {
        private readonly LookUpEdit towarEdit;

        public string CennikKod { get; private set; } = string.Empty;

        public CennikFkWybierzDialog(IProgramFKClass program)
        {
            Text = "Towar / usługa";
            DialogRows.Size(this, 420, 120);
            towarEdit = DialogRows.Add(mainPanel, "Towar / usługa", new LookUpEdit());
            towarEdit.Properties.DisplayMember = "Kod";
            towarEdit.Properties.DataSource = program.TowaryUslugi;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!(towarEdit.GetSelectedDataRow() is DaneIdKodClass d))
                return;
            CennikKod = d.Kod;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Picks the contractor of the office's company that stands for the client; a contractor with
    /// the client's NIP is proposed.
    /// </summary>
    public class ChooseOfficeClientDialog : BaseOkCancelDialog
    {
        private readonly LookUpEdit kntEdit;

        public IKontrahentItem SelectedKontrahent { get; private set; }

        public ChooseOfficeClientDialog(IProgramFKClass program, Kontrahenci knt)
        {
            Text = "Klient w bazie biura";
            DialogRows.Size(this, 480, 120);
            kntEdit = DialogRows.Add(mainPanel, "Kontrahent", new LookUpEdit());
            kntEdit.Properties.DisplayMember = "Akronim";
            kntEdit.Properties.DataSource = program.KontrahenciList;
            var proponowany = program.KontrahenciList.FirstOrDefault(a => !string.IsNullOrEmpty(knt.NIP) && a.NIP == knt.NIP);
            if (proponowany != null)
                kntEdit.EditValue = proponowany;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            SelectedKontrahent = kntEdit.GetSelectedDataRow() as IKontrahentItem;
            if (SelectedKontrahent == null)
                return;
            DialogResult = DialogResult.OK;
        }
    }
}
