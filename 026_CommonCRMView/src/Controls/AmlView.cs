using Aml;
using Common.CRM.View.Dialogs;
using Common.Types;
using Common.Types.Events;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The client's AML data: its kind of entity (the code of the GIIF list of entity kinds; 4 and
    /// above is a legal person) and the persons authorised to act for it.
    /// </summary>
    public class AmlView : BaseView
    {
        private readonly ComboBoxEdit typPodmiotuEdit;
        private readonly GridControl osobyGrid;
        private readonly GridView osobyView;

        public override string ViewName => "AML";

        public AmlView()
        {
            var podmiot = KlientTabRows.Grupa(this, "Podmiot", 70);
            typPodmiotuEdit = KlientTabRows.Wiersz(podmiot, "Typ podmiotu (kod)", new ComboBoxEdit());
            var przyciski = new AddEditDeleteButtonsControl();
            przyciski.ButtonClickHandler += Przyciski_ButtonClickHandler;
            var osoby = KlientTabRows.Grupa(this, "Osoby upoważnione", 0);
            osobyView = KlientTabRows.Lista(osoby, przyciski, out osobyGrid,
                "Imie", "Imię", "DrugieImie", "Drugie imię", "Nazwisko", "Nazwisko", "Pesel", "PESEL", "Obywatelstwo", "Obywatelstwo",
                "RodzDokumentuTozs", "Rodzaj dokumentu", "NumerDokumentuTozs", "Numer dokumentu");
            osobyView.RowClick += (s, e) =>
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    Edytuj();
                }
            };
        }

        public override void LoadControl()
        {
            base.LoadControl();
            typPodmiotuEdit.Properties.Items.Clear();
            try
            {
                typPodmiotuEdit.Properties.Items.AddRange(RepositoryHelper.LoadRepository(RepositoryHelper.TYPY_PODMIOTOW).Select(a => (object)a.Kod).ToArray());
            }
            catch (Exception ex)
            {
                // The GIIF list of entity kinds did not come with the AML part; the code is typed.
                Context.AddLogEx("Brak listy typów podmiotów AML", ex);
            }
            typPodmiotuEdit.Text = Kontrahent.TypPodmiotuAml;
            LoadOsoby();
        }

        private void LoadOsoby()
        {
            osobyGrid.DataSource = Kontrahent.OsobyUpowaznioneAml.OrderBy(a => a.Nazwisko).ToList();
        }

        public override void SaveControl()
        {
            Kontrahent.TypPodmiotuAml = typPodmiotuEdit.Text.Trim();
            Context.DbSession.Update(Kontrahent);
        }

        private void Przyciski_ButtonClickHandler(ButtonClickEvent e)
        {
            switch (e.ClickType)
            {
                case ButtonClickType.Add:
                    Otworz(null);
                    break;
                case ButtonClickType.Edit:
                    Edytuj();
                    break;
                case ButtonClickType.Delete:
                    Usun();
                    break;
            }
        }

        private void Edytuj()
        {
            if (!(osobyView.GetFocusedRow() is OsobaUpowaznionaAml osoba))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }
            Otworz(osoba);
        }

        private void Otworz(OsobaUpowaznionaAml osoba)
        {
            var dialog = new OsobaUpowaznionaAmlDialog(osoba, Kontrahent) { Context = Context };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                LoadOsoby();
            }
        }

        private void Usun()
        {
            if (!(osobyView.GetFocusedRow() is OsobaUpowaznionaAml osoba))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }
            if (CommonDialogs.MessageBoxYesNo("Czy na pewno chcesz usunąć osobę upoważnioną " + osoba.Imie + " " + osoba.Nazwisko + "?") == DialogResult.No)
            {
                return;
            }
            using (var transaction = Context.DbSession.BeginTransaction())
            {
                Kontrahent.OsobyUpowaznioneAml.Remove(osoba);
                Context.DbSession.Delete(osoba);
                transaction.Commit();
            }
            LoadOsoby();
        }
    }
}
