using DevExpress.XtraEditors;
using Fk.InsertNexo;
using Meltalix.Data.Interfaces;

namespace Common.Konektor.View.Dialogs
{
    /// <summary>
    /// VAT register, transaction and description for online invoices posted into InsERT nexo.
    /// </summary>
    public class ImportFakturyOnlineDialog : ImportOptionsDialog
    {
        private readonly LookUpEdit rejestrEdit;
        private readonly LookUpEdit transakcjaEdit;
        private readonly TextEdit opisEdit;

        public ImportFakturyOnlineDialog(IProgramFKClass program) : base(Konektor.Langs.Konektor.ImportujDokumenty, false)
        {
            var nexo = (InsertNexoClass)program;
            rejestrEdit = AddLookUp("Rejestr VAT", nexo.RejestryVatSprzedazy, "Nazwa", "ID");
            transakcjaEdit = AddLookUp("Transakcja", nexo.TransakcjeSprzedazy, "Nazwa", "ID");
            opisEdit = Add("Opis", new TextEdit { Name = "opisEdit" });
        }

        protected override void OnOkClick()
        {
            ImportParams.RejestrId = ToInt(rejestrEdit.EditValue);
            ImportParams.KategoriaId = ToInt(transakcjaEdit.EditValue);
            ImportParams.Opis = opisEdit.Text;
            base.OnOkClick();
        }
    }
}
