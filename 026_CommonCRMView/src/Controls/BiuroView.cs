using Common.Enums;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The client as the office sees it: its login in the accounting program, its record in the
    /// office's own database, its status and contract, how Faktobot invoices it, and the office's
    /// fees.
    /// </summary>
    public class BiuroView : BaseView
    {
        private readonly TextEdit loginFkEdit;
        private readonly ButtonEdit bazaBiuraKodEdit;
        private readonly LookUpEdit statusKlientaEdit;
        private readonly DateEdit dataUmowyEdit;
        private readonly CheckEdit wystawiajFakturyCheck;
        private readonly TextEdit faktobotAkronimEdit;
        private readonly ButtonEdit defDokumentuEdit;
        private readonly ButtonEdit cennikEdit;
        private readonly CheckEdit liczSprzedazCheck;
        private readonly LookUpEdit zliczajFakturyZEdit;
        private readonly PlatnosciKntLista platnosci;

        public override string ViewName => "Biuro rachunkowe";

        public BiuroView()
        {
            var biuro = KlientTabRows.Grupa(this, "Biuro rachunkowe", 180);
            loginFkEdit = KlientTabRows.Wiersz(biuro, "Login FK", new TextEdit());
            loginFkEdit.Properties.ReadOnly = true;
            bazaBiuraKodEdit = KlientTabRows.Wiersz(biuro, "Kod z bazy biura", Przycisk(new ButtonEdit(), "Powiąż z klientem biura"));
            bazaBiuraKodEdit.Properties.ReadOnly = true;
            bazaBiuraKodEdit.ButtonClick += BazaBiuraKodEdit_ButtonClick;
            statusKlientaEdit = KlientTabRows.Wiersz(biuro, "Status klienta", KlientTabRows.Wartosci<StatusKlienta>());
            dataUmowyEdit = KlientTabRows.Wiersz(biuro, "Data podpisania umowy", new DateEdit());

            var faktobot = KlientTabRows.Grupa(this, "Faktobot", 250);
            wystawiajFakturyCheck = KlientTabRows.Wiersz(faktobot, "Wystawiaj faktury automatycznie", new CheckEdit());
            faktobotAkronimEdit = KlientTabRows.Wiersz(faktobot, "Akronim w bazie biura", new TextEdit());
            defDokumentuEdit = KlientTabRows.Wiersz(faktobot, "Definicja dokumentu", Przycisk(new ButtonEdit(), "Pobierz definicję dokumentu"));
            defDokumentuEdit.ButtonClick += DefDokumentuEdit_ButtonClick;
            cennikEdit = KlientTabRows.Wiersz(faktobot, "Pozycja cennika podst.", Przycisk(new ButtonEdit(), "Wybierz pozycję cennika"));
            cennikEdit.ButtonClick += CennikEdit_ButtonClick;
            liczSprzedazCheck = KlientTabRows.Wiersz(faktobot, "Licz faktury sprzedaży", new CheckEdit());
            zliczajFakturyZEdit = KlientTabRows.Wiersz(faktobot, "Zliczaj faktury z", KlientTabRows.Wartosci(FaktobotZliczajFakturyZ.BiezacyOkres, FaktobotZliczajFakturyZ.PoprzedniOkres));

            var oplaty = KlientTabRows.Grupa(this, "Płatności za obsługę biura", 0);
            platnosci = new PlatnosciKntLista(this, oplaty, PlatnoscKntTyp.PODSTAWOWA, PlatnoscKntTyp.PlutnoscFKwMies, PlatnoscKntTyp.WyceneZaKopie, PlatnoscKntTyp.BEZ_OPLATY);
        }

        private static ButtonEdit Przycisk(ButtonEdit edit, string podpowiedz)
        {
            edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis) { ToolTip = podpowiedz });
            return edit;
        }

        public override void LoadControl()
        {
            base.LoadControl();
            loginFkEdit.Text = Kontrahent.PritenoLogin;
            bazaBiuraKodEdit.Text = Kontrahent.BazaBiuraKod;
            statusKlientaEdit.EditValue = (int)Kontrahent.StatusKlienta;
            dataUmowyEdit.EditValue = Kontrahent.DataPodpisaniaUmowy;
            wystawiajFakturyCheck.Checked = Kontrahent.WystawiajFakturyAuto;
            faktobotAkronimEdit.Text = Kontrahent.FaktobotKntAkronim;
            defDokumentuEdit.Text = Kontrahent.DefDokumentuAutoFaktury;
            cennikEdit.Text = Kontrahent.FaktobotCennikZaFvat;
            liczSprzedazCheck.Checked = Kontrahent.FaktobotLiczSprzedaz;
            zliczajFakturyZEdit.EditValue = (int)Kontrahent.FaktobotZliczajFakturyZ;
            platnosci.Load();
        }

        public override void SaveControl()
        {
            Kontrahent.StatusKlienta = KlientTabRows.Wartosc<StatusKlienta>(statusKlientaEdit) ?? StatusKlienta.A;
            Kontrahent.DataPodpisaniaUmowy = dataUmowyEdit.EditValue as DateTime?;
            Kontrahent.WystawiajFakturyAuto = wystawiajFakturyCheck.Checked;
            Kontrahent.FaktobotKntAkronim = faktobotAkronimEdit.Text;
            Kontrahent.DefDokumentuAutoFaktury = defDokumentuEdit.Text;
            Kontrahent.FaktobotCennikZaFvat = cennikEdit.Text;
            Kontrahent.FaktobotLiczSprzedaz = liczSprzedazCheck.Checked;
            Kontrahent.FaktobotZliczajFakturyZ = KlientTabRows.Wartosc<FaktobotZliczajFakturyZ>(zliczajFakturyZEdit) ?? FaktobotZliczajFakturyZ.BiezacyOkres;
            Context.DbSession.Update(Kontrahent);
        }

        private void BazaBiuraKodEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The link is made in the office's own company, which the program knows only when an
            // office is set (as the module's "Powiąż z klientem biura").
            if (Context.BiuroRachunkowe == null)
            {
                CommonDialogs.MessageBoxInfo("Brak ustawionego biura rachunkowego w konfiguracji");
                return;
            }
            var kod = Kontrahent.PowiazKlientaBiura(Context);
            if (!string.IsNullOrEmpty(kod))
            {
                bazaBiuraKodEdit.Text = kod;
            }
        }

        private void DefDokumentuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var kod = Context.PobierzDefDokDoKlienta();
            if (!string.IsNullOrEmpty(kod))
            {
                defDokumentuEdit.Text = kod;
            }
        }

        private void CennikEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var kod = Context.FaktobotZmienKodPozycjePodst();
            if (!string.IsNullOrEmpty(kod))
            {
                cennikEdit.Text = kod;
            }
        }
    }
}
