using DevExpress.XtraEditors;
using Fk.Insert;
using Fk.Insert.Classes;
using Meltalix.Data.Items;
using Common.FK.Items;
using System;

namespace Common.Konektor.View.Dialogs
{
    /// <summary>
    /// Description, category, kind and VAT deduction of the register entries posted into InsERT GT.
    /// </summary>
    public class ImportInsertOptionsDlg : ImportOptionsDialog
    {
        private readonly ComboBoxEdit opisEdit;
        private readonly LookUpEdit kategoriaEdit;
        private readonly LookUpEdit rodzajEdit;
        private readonly ComboBoxEdit odliczeniaEdit;

        public string Opis => opisEdit.Text;
        public KategoriaKodOpisClass Kategoria => kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass;
        public DaneClass Rodzaj => rodzajEdit.GetSelectedDataRow() as DaneClass;
        public int Odliczenia => Math.Max(odliczeniaEdit.SelectedIndex, 0);

        public ImportInsertOptionsDlg(InsertClass insert, bool zaznaczone) : base(Konektor.Langs.Konektor.ImportDokumentowDoInsertGT, zaznaczone)
        {
            opisEdit = Add("Opis", new ComboBoxEdit { Name = "opisEdit" });
            opisEdit.Properties.Items.AddRange(insert.OpisyList);
            kategoriaEdit = AddLookUp("Kategoria", insert.KategorieList, "Opis", "ID");
            rodzajEdit = AddLookUp("Rodzaj", insert.Rodzaj, "Nazwa", "Wartosc");
            odliczeniaEdit = Add("Odliczenia", new ComboBoxEdit { Name = "odliczeniaEdit" });
            odliczeniaEdit.Properties.Items.AddRange(new[] { "Opodatkowane", "Niemogące prawa do odliczenia", "Bez odliczenia" });
            odliczeniaEdit.SelectedIndex = (int)SposobOdliczenia.Opodatkowane;
        }

        protected override void OnOkClick()
        {
            ImportParams.Opis = Opis;
            ImportParams.KategoriaId = Kategoria?.ID;
            ImportParams.Rodzaj = Rodzaj?.Wartosc ?? 0;
            ImportParams.Odliczenia = Odliczenia;
            base.OnOkClick();
        }
    }
}
