using Common.Enums;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using Meltalix.Kancelaria.Items;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ENadawcaService = Meltalix.Business.ENadawcaService;

namespace Meltalix.Kancelaria.View.Dialogs
{
    /// <summary>
    /// A letter: addressee, description, weight, number and scan; a new letter may be handed to e-Nadawca,
    /// which puts it in the buffer of parcels waiting to be sent.
    /// </summary>
    public class PrzesylkaListDialog : PrzesylkaBaseDialog
    {
        private readonly LookUpEdit adresatEdit = new LookUpEdit();
        private readonly MemoEdit opisEdit = new MemoEdit();
        private readonly SpinEdit masaEdit = new SpinEdit();
        private readonly TextEdit numerEdit = new TextEdit();
        private readonly ButtonEdit skanEdit = new ButtonEdit();
        private readonly CheckEdit eNadawcaCheck = new CheckEdit();
        private List<Kontakt> adresaci = new List<Kontakt>();

        public PrzesylkaListDialog(ENadawcaApi e_nadawca) : base(e_nadawca)
        {
            Text = "List";
            ClientSize = new System.Drawing.Size(560, 400);
            adresatEdit.Properties.DisplayMember = "FriendlyName";
            adresatEdit.Properties.ValueMember = "ID";
            eNadawcaCheck.Properties.Caption = "Nadaj przez E-nadawca";
            eNadawcaCheck.Enabled = e_nadawca != null;
            eNadawcaCheck.Checked = e_nadawca != null;
            skanEdit.ButtonClick += SkanEdit_ButtonClick;
            var pola = new PolaPanel();
            pola.Dodaj("Adresat:", adresatEdit);
            pola.Dodaj("Opis:", opisEdit, 90);
            pola.Dodaj("Masa (g):", masaEdit);
            pola.Dodaj("Numer przesyłki:", numerEdit);
            pola.Dodaj("Skan:", skanEdit);
            pola.Dodaj("", eNadawcaCheck);
            mainPanel.Controls.Add(pola);
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            adresaci = Context.DbSession.Query<Kontakt>().ToList();
            adresatEdit.Properties.DataSource = adresaci;
            if (Korespondencja != null)
            {
                var p = Korespondencja.Przesylka;
                adresatEdit.EditValue = p.Kontakt?.ID;
                opisEdit.Text = p.Opis;
                masaEdit.Value = p.Masa;
                numerEdit.Text = p.NumerPrzesylki;
                skanEdit.Text = p.ScanPath;
                eNadawcaCheck.Checked = p.IsENadawca;
                eNadawcaCheck.Enabled = false;
            }
        }

        private void SkanEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "PDF|*.pdf|Wszystkie pliki|*.*" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    skanEdit.Text = dialog.FileName;
                }
            }
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (Adresat == null)
            {
                m_ErrorProvider.SetError(adresatEdit, "Wybierz adresata");
            }
            return !m_ErrorProvider.HasErrors;
        }

        private Kontakt Adresat => adresaci.FirstOrDefault(a => Equals(a.ID, adresatEdit.EditValue));

        protected override void OnOkClick()
        {
            base.OnOkClick();
            var p = Korespondencja?.Przesylka ?? new Przesylka
            {
                TypPrzesylki = TypPrzesylki.List,
                StatusPrzesylki = PrzesylkaStatus.Utworzono,
                DataUtworzenia = DateTime.Now,
                Lp = (Context.DbSession.Query<Przesylka>().Max(a => (int?)a.Lp) ?? 0) + 1
            };
            p.Kontakt = Adresat;
            p.Opis = opisEdit.Text;
            p.Masa = (int)masaEdit.Value;
            p.NumerPrzesylki = numerEdit.Text;
            p.ScanPath = skanEdit.Text;
            if (eNadawcaCheck.Checked && !p.IsENadawca && !AddShipment(p))
            {
                return;
            }
            if (Korespondencja == null)
            {
                Korespondencja = new KorespondencjaItem(Context.DbSession);
            }
            Korespondencja.Przesylka = p;
            Korespondencja.Save();
            DialogResult = DialogResult.OK;
        }

        private bool AddShipment(Przesylka p)
        {
            try
            {
                var guid = Guid.NewGuid().ToString("N").ToUpper();
                var result = e_nadawca.Api.addShipment(new[]
                {
                    new ENadawcaService.przesylkaType
                    {
                        guid = guid,
                        masa = p.Masa,
                        adres = new ENadawcaService.adresType
                        {
                            nazwa = p.Kontakt.FriendlyName,
                            ulica = p.Kontakt.Ulica,
                            numerDomu = p.Kontakt.NrDomu,
                            numerLokalu = p.Kontakt.NrLokalu,
                            kodPocztowy = p.Kontakt.KodPocztowy,
                            miejscowosc = p.Kontakt.Miejscowosc
                        }
                    }
                }, 0, false) ?? new ENadawcaService.addShipmentResponseItemType[0];
                var errors = result.Where(a => a.error != null).SelectMany(a => a.error).ToList();
                if (errors.Count > 0)
                {
                    CommonDialogs.MessageBoxError(string.Join("\n", errors.Select(z => z.errorDesc)));
                    return false;
                }
                p.IsENadawca = true;
                p.Guid = guid;
                p.StatusPrzesylki = PrzesylkaStatus.Utworzono_ENadawca;
                var numer = result.FirstOrDefault(a => a.guid == guid)?.numerNadania;
                if (!string.IsNullOrEmpty(numer))
                {
                    p.NumerPrzesylki = numer;
                }
                return true;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
                return false;
            }
        }
    }
}
