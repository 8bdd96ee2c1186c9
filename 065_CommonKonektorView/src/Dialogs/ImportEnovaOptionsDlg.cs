using DevExpress.XtraEditors;
using Fk.Enova;
using Meltalix.Data.Items;

namespace Common.Konektor.View.Dialogs
{
    /// <summary>
    /// The enova document definition for web invoices.
    /// </summary>
    public class ImportEnovaOptionsDlg : ImportOptionsDialog
    {
        private readonly LookUpEdit defDokEdit;

        public DaneIdKodClass DefDokumentu => defDokEdit.GetSelectedDataRow() as DaneIdKodClass;

        public ImportEnovaOptionsDlg(EnovaClass enova) : base(Konektor.Langs.Konektor.ImportEnova, false)
        {
            defDokEdit = AddLookUp("Definicja dokumentu", enova.DefinicjeDokZakup, "Nazwa", "ID");
        }
    }
}
