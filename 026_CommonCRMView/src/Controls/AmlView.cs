using Aml;
using Common.CRM.View.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.DB.Model;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The client's AML data: its kind of entity (the code of the GIIF list of entity kinds; 4 and
    /// above is a legal person) and the persons authorised to act for it.
    /// </summary>
    public class AmlView : BaseView
    {
        private readonly ComboBoxEdit typPodmiotuEdit;
        private readonly KlientLista<OsobaUpowaznionaAml> osoby;

        public override string ViewName => "AML";

        public AmlView()
        {
            var podmiot = KlientTabRows.Grupa(this, "Podmiot", 70);
            typPodmiotuEdit = KlientTabRows.Wiersz(podmiot, "Typ podmiotu (kod)", new ComboBoxEdit());
            var grupa = KlientTabRows.Grupa(this, "Osoby upoważnione", 0);
            osoby = new KlientLista<OsobaUpowaznionaAml>(this, grupa, true, LoadOsoby,
                osoba => new OsobaUpowaznionaAmlDialog(osoba, Kontrahent) { Context = Context },
                osoba => "Czy na pewno chcesz usunąć osobę upoważnioną " + osoba.Imie + " " + osoba.Nazwisko + "?",
                "Imie", "Imię", "DrugieImie", "Drugie imię", "Nazwisko", "Nazwisko", "Pesel", "PESEL", "Obywatelstwo", "Obywatelstwo",
                "RodzDokumentuTozs", "Rodzaj dokumentu", "NumerDokumentuTozs", "Numer dokumentu")
            {
                PrzedUsunieciem = osoba => Kontrahent.OsobyUpowaznioneAml.Remove(osoba)
            };
        }

        public override void LoadControl()
        {
            base.LoadControl();
            typPodmiotuEdit.Properties.Items.Clear();
            typPodmiotuEdit.Properties.Items.AddRange(RepositoryHelper.LoadRepository(RepositoryHelper.TYPY_PODMIOTOW).Select(a => (object)a.Kod).ToArray());
            typPodmiotuEdit.Text = Kontrahent.TypPodmiotuAml;
            osoby.Load();
        }

        private List<OsobaUpowaznionaAml> LoadOsoby()
        {
            return Kontrahent.OsobyUpowaznioneAml.OrderBy(a => a.Nazwisko).ToList();
        }

        public override void SaveControl()
        {
            Kontrahent.TypPodmiotuAml = typPodmiotuEdit.Text.Trim();
            Context.DbSession.Update(Kontrahent);
        }
    }
}
