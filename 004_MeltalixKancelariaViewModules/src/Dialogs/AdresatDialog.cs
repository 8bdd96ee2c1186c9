using Common.Enums;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.DB.Model;
using System;
using System.Windows.Forms;

namespace Meltalix.Kancelaria.View.Dialogs
{
    /// <summary>
    /// Adds a recipient of the office's mail (kontakt null) or edits one.
    /// </summary>
    public class AdresatDialog : BaseOkCancelDialog
    {
        private readonly ComboBoxEdit typEdit = new ComboBoxEdit();
        private readonly TextEdit imieEdit = new TextEdit();
        private readonly TextEdit nazwiskoEdit = new TextEdit();
        private readonly TextEdit nazwaEdit = new TextEdit();
        private readonly TextEdit ulicaEdit = new TextEdit();
        private readonly TextEdit nrDomuEdit = new TextEdit();
        private readonly TextEdit nrLokaluEdit = new TextEdit();
        private readonly TextEdit kodEdit = new TextEdit();
        private readonly TextEdit miejscowoscEdit = new TextEdit();
        private readonly TextEdit pocztaEdit = new TextEdit();

        public Kontakt Kontakt { get; private set; }

        public AdresatDialog(Kontakt kontakt)
        {
            Kontakt = kontakt ?? new Kontakt { TypPodmiotu = TypPodmiotu.Firma };
            Text = kontakt == null ? "Nowy adresat" : "Edycja adresata";
            ClientSize = new System.Drawing.Size(520, 420);
            typEdit.Properties.Items.AddRange(new object[] { TypPodmiotu.OsobaFizyczna, TypPodmiotu.Firma });
            var pola = new PolaPanel();
            pola.Dodaj("Typ:", typEdit);
            pola.Dodaj("Imię:", imieEdit);
            pola.Dodaj("Nazwisko:", nazwiskoEdit);
            pola.Dodaj("Nazwa:", nazwaEdit);
            pola.Dodaj("Ulica:", ulicaEdit);
            pola.Dodaj("Nr domu:", nrDomuEdit);
            pola.Dodaj("Nr lokalu:", nrLokaluEdit);
            pola.Dodaj("Kod pocztowy:", kodEdit);
            pola.Dodaj("Miejscowość:", miejscowoscEdit);
            pola.Dodaj("Poczta:", pocztaEdit);
            mainPanel.Controls.Add(pola);

            typEdit.EditValue = Kontakt.TypPodmiotu;
            imieEdit.Text = Kontakt.Imie;
            nazwiskoEdit.Text = Kontakt.Nazwisko;
            nazwaEdit.Text = Kontakt.Nazwa;
            ulicaEdit.Text = Kontakt.Ulica;
            nrDomuEdit.Text = Kontakt.NrDomu;
            nrLokaluEdit.Text = Kontakt.NrLokalu;
            kodEdit.Text = Kontakt.KodPocztowy;
            miejscowoscEdit.Text = Kontakt.Miejscowosc;
            pocztaEdit.Text = Kontakt.Poczta;
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrEmpty(nazwaEdit.Text) && string.IsNullOrEmpty(nazwiskoEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, "Wpisz nazwę lub nazwisko adresata");
            }
            if (string.IsNullOrEmpty(miejscowoscEdit.Text))
            {
                m_ErrorProvider.SetError(miejscowoscEdit, "Wpisz miejscowość");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            Kontakt.TypPodmiotu = typEdit.EditValue is TypPodmiotu typ ? typ : TypPodmiotu.Firma;
            Kontakt.Imie = imieEdit.Text;
            Kontakt.Nazwisko = nazwiskoEdit.Text;
            Kontakt.Nazwa = nazwaEdit.Text;
            Kontakt.Ulica = ulicaEdit.Text;
            Kontakt.NrDomu = nrDomuEdit.Text;
            Kontakt.NrLokalu = nrLokaluEdit.Text;
            Kontakt.KodPocztowy = kodEdit.Text;
            Kontakt.Miejscowosc = miejscowoscEdit.Text;
            Kontakt.Poczta = pocztaEdit.Text;
            using (var transaction = Context.DbSession.BeginTransaction())
            {
                Context.DbSession.SaveOrUpdate(Kontakt);
                transaction.Commit();
            }
            DialogResult = DialogResult.OK;
        }
    }
}
