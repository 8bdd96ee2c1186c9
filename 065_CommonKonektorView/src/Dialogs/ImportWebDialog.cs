using Common.Enums;
using DevExpress.XtraEditors;
using Fk.Enova;
using Meltalix.Data.Interfaces;

namespace Common.Konektor.View.Dialogs
{
    /// <summary>
    /// Register, payment form and category for online invoices posted into Priteno or enova; for
    /// enova also the document definitions, payment method and cash register.
    /// </summary>
    public class ImportWebDialog : ImportOptionsDialog
    {
        private readonly ComboBoxEdit rejestrEdit;
        private readonly ComboBoxEdit formaPlatnosciEdit;
        private readonly LookUpEdit kategoriaEdit;
        private readonly LookUpEdit defDokEdit;
        private readonly LookUpEdit obowiazekEdit;
        private readonly LookUpEdit sposobZaplatyEdit;
        private readonly LookUpEdit ewidencjaSPEdit;

        public ImportWebDialog(TypTransakcji typ, IProgramFKClass program) : base(Konektor.Langs.Konektor.ImportujDokumenty, false)
        {
            bool sprzedaz = typ == TypTransakcji.Sprzedaz;
            rejestrEdit = Add("Rejestr", new ComboBoxEdit { Name = "rejestrEdit" });
            rejestrEdit.Properties.Items.AddRange(sprzedaz ? program.RejestrySprzedazy : program.RejestryZakup);
            formaPlatnosciEdit = Add("Forma płatności", new ComboBoxEdit { Name = "formaPlatnosciEdit" });
            formaPlatnosciEdit.Properties.Items.AddRange(program.FormyPlatnosci);
            kategoriaEdit = AddLookUp("Kategoria", sprzedaz ? program.KategorieListSprzedaz : program.KategorieListZakup, "Opis", "ID");
            if (program is EnovaClass enova)
            {
                defDokEdit = AddLookUp("Definicja dokumentu", sprzedaz ? enova.DefinicjeDokSprzedaz : enova.DefinicjeDokZakup, "Nazwa", "ID");
                obowiazekEdit = AddLookUp("Powstanie obowiązku", sprzedaz ? enova.DefinicjePowstaniaObowSprzedaz : enova.DefinicjePowstaniaObowZakup, "Nazwa", "ID");
                sposobZaplatyEdit = AddLookUp(Konektor.Langs.Konektor.WybierzSposobZaplaty, enova.SposobZaplaty, "Nazwa", "Wartosc");
                ewidencjaSPEdit = AddLookUp(Konektor.Langs.Konektor.WybierzEwidencjeSp, enova.EwidencjeSP, "Nazwa", "Wartosc");
            }
        }

        protected override void OnOkClick()
        {
            ImportParams.NazwaRejestru = rejestrEdit.Text;
            ImportParams.FormaPlatnosci = formaPlatnosciEdit.Text;
            ImportParams.KategoriaId = ToInt(kategoriaEdit.EditValue);
            if (defDokEdit != null)
            {
                ImportParams.DefDokumentuEnova = ToInt(defDokEdit.EditValue) ?? 0;
                ImportParams.PowstanieObowiazkuEnova = ToInt(obowiazekEdit.EditValue) ?? 0;
                ImportParams.SposobZaplaty = ToInt(sposobZaplatyEdit.EditValue) ?? 0;
                ImportParams.EwidencjaSPEnova = ToInt(ewidencjaSPEdit.EditValue) ?? 0;
            }
            base.OnOkClick();
        }
    }
}
