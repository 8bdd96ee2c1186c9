using BIRService;
using Common.Functions.Validators;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The client's register data: name, NIP and address, and the PKD codes of its GUS entry, which
    /// "Pobierz dane z GUS" brings again with the address.
    /// </summary>
    public class RejestryEwidencjeViewControl : BaseView
    {
        private readonly TextEdit nazwaEdit;
        private readonly TextEdit nipEdit;
        private readonly TextEdit krajEdit;
        private readonly TextEdit wojewodztwoEdit;
        private readonly TextEdit powiatEdit;
        private readonly TextEdit gminaEdit;
        private readonly TextEdit miejscowoscEdit;
        private readonly TextEdit kodPocztowyEdit;
        private readonly TextEdit pocztaEdit;
        private readonly TextEdit ulicaEdit;
        private readonly TextEdit nrDomuEdit;
        private readonly TextEdit nrLokaluEdit;
        private readonly SimpleButton gusButton;
        private readonly GridControl pkdGrid;
        private readonly GridView pkdView;

        public override string ViewName => "REGON";

        public RejestryEwidencjeViewControl()
        {
            var dane = KlientTabRows.Grupa(this, "Dane klienta", 120);
            nazwaEdit = KlientTabRows.Wiersz(dane, "Nazwa", new TextEdit());
            nipEdit = KlientTabRows.Wiersz(dane, "NIP", new TextEdit());
            var adres = KlientTabRows.Grupa(this, "Adres", 430);
            krajEdit = KlientTabRows.Wiersz(adres, "Kraj", new TextEdit());
            wojewodztwoEdit = KlientTabRows.Wiersz(adres, "Województwo", new TextEdit());
            powiatEdit = KlientTabRows.Wiersz(adres, "Powiat", new TextEdit());
            gminaEdit = KlientTabRows.Wiersz(adres, "Gmina", new TextEdit());
            miejscowoscEdit = KlientTabRows.Wiersz(adres, "Miejscowość", new TextEdit());
            kodPocztowyEdit = KlientTabRows.Wiersz(adres, "Kod pocztowy", new TextEdit());
            pocztaEdit = KlientTabRows.Wiersz(adres, "Poczta", new TextEdit());
            ulicaEdit = KlientTabRows.Wiersz(adres, "Ulica", new TextEdit());
            nrDomuEdit = KlientTabRows.Wiersz(adres, "Nr domu", new TextEdit());
            nrLokaluEdit = KlientTabRows.Wiersz(adres, "Nr lokalu", new TextEdit());
            gusButton = KlientTabRows.Wiersz(adres, string.Empty, new SimpleButton { Text = "Pobierz dane z GUS" });
            gusButton.Click += GusButton_Click;
            var pkd = KlientTabRows.Grupa(this, "PKD", 0);
            pkdView = KlientTabRows.Lista(pkd, null, out pkdGrid, "Kod", "Kod", "Nazwa", "Nazwa", "Przewazajace", "Przeważające");
        }

        public override void LoadControl()
        {
            base.LoadControl();
            nazwaEdit.Text = Kontrahent.Nazwa;
            nipEdit.Text = Kontrahent.NIP;
            LoadAdres();
        }

        private void LoadAdres()
        {
            krajEdit.Text = Kontrahent.Kraj;
            wojewodztwoEdit.Text = Kontrahent.Wojewodztwo;
            powiatEdit.Text = Kontrahent.Powiat;
            gminaEdit.Text = Kontrahent.Gmina;
            miejscowoscEdit.Text = Kontrahent.Miejscowosc;
            kodPocztowyEdit.Text = Kontrahent.KodPocztowy;
            pocztaEdit.Text = Kontrahent.Poczta;
            ulicaEdit.Text = Kontrahent.Ulica;
            nrDomuEdit.Text = Kontrahent.NrDomu;
            nrLokaluEdit.Text = Kontrahent.NrLokalu;
            pkdGrid.DataSource = Kontrahent.KlientGus.SelectMany(a => a.KlientPKD).OrderByDescending(a => a.Przewazajace).ThenBy(a => a.Kod).ToList();
        }

        public override bool ValidateForm()
        {
            errorProvider.ClearErrors();
            if (string.IsNullOrWhiteSpace(nazwaEdit.Text))
            {
                errorProvider.SetError(nazwaEdit, "Wpisz nazwę klienta");
            }
            // A client added without a valid NIP keeps it; a NIP typed here must be a valid one.
            if (nipEdit.Text.Trim() != (Kontrahent.NIP ?? string.Empty) && !NipValidator.IsValidNIP(nipEdit.Text))
            {
                errorProvider.SetError(nipEdit, string.Format(MainLang.customer_bad_nip, nipEdit.Text));
            }
            return !errorProvider.HasErrors;
        }

        public override void SaveControl()
        {
            Kontrahent.Nazwa = nazwaEdit.Text.Trim();
            Kontrahent.NIP = nipEdit.Text.Trim();
            Kontrahent.Kraj = krajEdit.Text;
            Kontrahent.Wojewodztwo = wojewodztwoEdit.Text;
            Kontrahent.Powiat = powiatEdit.Text;
            Kontrahent.Gmina = gminaEdit.Text;
            Kontrahent.Miejscowosc = miejscowoscEdit.Text;
            Kontrahent.KodPocztowy = kodPocztowyEdit.Text;
            Kontrahent.Poczta = pocztaEdit.Text;
            Kontrahent.Ulica = ulicaEdit.Text;
            Kontrahent.NrDomu = nrDomuEdit.Text;
            Kontrahent.NrLokalu = nrLokaluEdit.Text;
            Context.DbSession.Update(Kontrahent);
        }

        private void GusButton_Click(object sender, EventArgs e)
        {
            // The register is asked for the stored NIP and its answer is saved at once, as the
            // module's "Pobierz dane z GUS" does; the name and NIP typed here stay as they are.
            try
            {
                Context.ShowWaiter("Pobieranie danych z GUS", "Proszę czekać", null);
                new RegonGusDownloader(Context.DbSession).DownloadOneKlient(new BIRSearchService(ContextApp.GusApiKey, true), Kontrahent);
                Context.CloseWaiter();
                LoadAdres();
            }
            catch (Exception ex)
            {
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
