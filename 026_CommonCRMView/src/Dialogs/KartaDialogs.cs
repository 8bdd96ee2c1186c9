using Common.Enums;
using Common.Functions;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Zeus.Utils;

namespace Common.CRM.View.Dialogs
{
    /// <summary>
    /// Adds or edits a fee of the client for a period; a new fee is attached to the client. Without
    /// kinds given it is a basic fee (NieSet); with kinds, the fee is one of them (the card's office
    /// and payroll tabs), a payroll fee with its amounts per employee and per civil-law contract.
    /// </summary>
    public class PlatnoscKntDialog : BaseOkCancelDialog
    {
        private readonly Kontrahenci knt;
        private readonly PlatnoscKntTyp[] typy;
        private readonly LookUpEdit typEdit;
        private readonly DateEdit odEdit;
        private readonly DateEdit doEdit;
        private readonly TextEdit kwotaEdit;
        private readonly SpinEdit limitEdit;
        private readonly TextEdit ponadLimitEdit;
        private readonly TextEdit kwotaEtatEdit;
        private readonly TextEdit kwotaZlecenieEdit;

        public PlatnosciKnt PlatnosciKnt { get; set; }

        public PlatnoscKntDialog(Kontrahenci knt, params PlatnoscKntTyp[] typy)
        {
            this.knt = knt;
            this.typy = typy;
            bool kadry = typy.Any(a => a == PlatnoscKntTyp.Kadry || a == PlatnoscKntTyp.PlatnoscWyliczanaIlKadr);
            Text = "Płatność klienta";
            DialogRows.Size(this, 460, typy.Length > 0 ? 280 : 240);
            if (typy.Length > 0)
            {
                typEdit = DialogRows.Add(mainPanel, "Rodzaj płatności", new LookUpEdit());
                typEdit.Properties.DisplayMember = "Nazwa";
                typEdit.Properties.ValueMember = "Wartosc";
                typEdit.Properties.DataSource = typy.Select(a => new Common.FK.Items.DaneClass(a.DescriptionAttr(), (int)a)).ToList();
            }
            odEdit = DialogRows.Add(mainPanel, "Data od", new DateEdit());
            doEdit = DialogRows.Add(mainPanel, "Data do", new DateEdit());
            kwotaEdit = DialogRows.Add(mainPanel, "Kwota netto", new TextEdit());
            if (kadry)
            {
                kwotaEtatEdit = DialogRows.Add(mainPanel, "Kwota za pracownika na etacie", new TextEdit());
                kwotaZlecenieEdit = DialogRows.Add(mainPanel, "Kwota za umowę zlecenie", new TextEdit());
            }
            else
            {
                limitEdit = DialogRows.Add(mainPanel, "Limit faktur", new SpinEdit());
                ponadLimitEdit = DialogRows.Add(mainPanel, "Kwota za fakturę ponad limit", new TextEdit());
            }
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            var p = PlatnosciKnt;
            odEdit.DateTime = p?.DataOd ?? new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            doEdit.DateTime = p?.DataDo ?? new DateTime(DateTime.Today.Year, 12, 31);
            kwotaEdit.Text = (p?.Kwota ?? 0m).ToString("0.00");
            if (typEdit != null)
            {
                typEdit.EditValue = (int)(p?.PlatnoscKntTyp ?? typy[0]);
            }
            if (limitEdit != null)
            {
                limitEdit.Value = p?.LimitFaktur ?? 0;
                ponadLimitEdit.Text = (p?.KwotaFvatPonadLimit ?? 0m).ToString("0.00");
            }
            else
            {
                kwotaEtatEdit.Text = (p?.KwotaEtat ?? 0m).ToString("0.00");
                kwotaZlecenieEdit.Text = (p?.KwotaZlecenie ?? 0m).ToString("0.00");
            }
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (doEdit.DateTime < odEdit.DateTime)
            {
                m_ErrorProvider.SetError(doEdit, "Data do jest wcześniejsza niż data od");
                return;
            }
            if (typEdit != null && typEdit.EditValue == null)
            {
                m_ErrorProvider.SetError(typEdit, "Wybierz rodzaj płatności");
                return;
            }
            if (PlatnosciKnt == null)
            {
                PlatnosciKnt = new PlatnosciKnt { Kontrahenci = knt, PlatnoscKntTyp = PlatnoscKntTyp.NieSet };
                knt.PlatnosciKnt.Add(PlatnosciKnt);
            }
            if (typEdit != null)
            {
                PlatnosciKnt.PlatnoscKntTyp = (PlatnoscKntTyp)Convert.ToInt32(typEdit.EditValue);
            }
            PlatnosciKnt.DataOd = odEdit.DateTime.Date;
            PlatnosciKnt.DataDo = doEdit.DateTime.Date;
            PlatnosciKnt.Kwota = Converters.StringToDecimal(kwotaEdit.Text);
            if (limitEdit != null)
            {
                PlatnosciKnt.LimitFaktur = (int)limitEdit.Value;
                PlatnosciKnt.KwotaFvatPonadLimit = Converters.StringToDecimal(ponadLimitEdit.Text);
            }
            else
            {
                PlatnosciKnt.KwotaEtat = Converters.StringToDecimal(kwotaEtatEdit.Text);
                PlatnosciKnt.KwotaZlecenie = Converters.StringToDecimal(kwotaZlecenieEdit.Text);
            }
            Context.DbSession.SaveOrUpdate(PlatnosciKnt);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Adds or edits an extra fee of the client for one month.
    /// </summary>
    public class PlatnoscDodatkowaKntDialog : BaseOkCancelDialog
    {
        private readonly Kontrahenci knt;
        private readonly DateEdit okresEdit;
        private readonly TextEdit kwotaEdit;

        public PlatnoscDodatkowaKnt PlatnoscDodatkowa { get; private set; }

        public PlatnoscDodatkowaKntDialog(PlatnoscDodatkowaKnt platnosc, Kontrahenci knt)
        {
            this.knt = knt;
            PlatnoscDodatkowa = platnosc;
            Text = "Płatność dodatkowa";
            DialogRows.Size(this, 420, 150);
            okresEdit = DialogRows.Add(mainPanel, "Miesiąc", new DateEdit());
            kwotaEdit = DialogRows.Add(mainPanel, "Kwota netto", new TextEdit());
            okresEdit.DateTime = platnosc != null ? new DateTime(platnosc.Rok, platnosc.Miesiac, 1) : DateTime.Today;
            kwotaEdit.Text = (platnosc?.Kwota ?? 0m).ToString("0.00");
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (PlatnoscDodatkowa == null)
            {
                PlatnoscDodatkowa = new PlatnoscDodatkowaKnt { Klient = knt };
                knt.PlatnosciDodatkowe.Add(PlatnoscDodatkowa);
            }
            PlatnoscDodatkowa.Rok = okresEdit.DateTime.Year;
            PlatnoscDodatkowa.Miesiac = okresEdit.DateTime.Month;
            PlatnoscDodatkowa.Kwota = Converters.StringToDecimal(kwotaEdit.Text);
            Context.DbSession.SaveOrUpdate(PlatnoscDodatkowa);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Assigns a carer of one kind from a date; the previous carer's entry in the history ends the
    /// day before.
    /// </summary>
    public class PrzypiszOpiekunaDialog : BaseOkCancelDialog
    {
        private readonly TypOpiekuna typ;
        private readonly Kontrahenci knt;
        private readonly LookUpEdit userEdit;
        private readonly DateEdit odEdit;

        public Users Opiekun { get; private set; }

        public PrzypiszOpiekunaDialog(TypOpiekuna typ, Kontrahenci knt)
        {
            this.typ = typ;
            this.knt = knt;
            Text = "Przypisz opiekuna";
            DialogRows.Size(this, 420, 150);
            userEdit = DialogRows.Add(mainPanel, "Opiekun", new LookUpEdit());
            userEdit.Properties.DisplayMember = "Name";
            odEdit = DialogRows.Add(mainPanel, "Od dnia", new DateEdit());
            odEdit.DateTime = DateTime.Today;
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            userEdit.Properties.DataSource = UserExtension.LoadUsers(Context.DbSession);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            Opiekun = userEdit.GetSelectedDataRow() as Users;
            if (Opiekun == null)
                return;
            new OpiekunWrapper(knt, Context).UpdateHistoriaOpiekuna(typ, Opiekun, odEdit.DateTime.Date);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The history of the client's carers of one kind.
    /// </summary>
    public class HistoriaOpiekunaKntDialog : BaseOkCancelDialog
    {
        public HistoriaOpiekunaKntDialog(List<KlientOpiekun> opiekunowie, TypOpiekuna typ)
        {
            Text = "Historia opiekunów";
            DialogRows.Size(this, 520, 300);
            var grid = DialogRows.Add(mainPanel, Tools.DescriptionAttr(typ), new DataGridView { ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = true }, 240);
            grid.DataSource = opiekunowie.Where(a => a.TypOpiekuna == typ).OrderByDescending(a => a.DataPoczatkowa)
                .Select(a => new { Opiekun = a.User?.Name, Od = a.DataPoczatkowa.ToShortDateString(), Do = a.DataKoncowa.Year >= 9999 ? string.Empty : a.DataKoncowa.ToShortDateString() }).ToList();
        }
    }

    /// <summary>
    /// Picks services of the price list that the client is billed for every month.
    /// </summary>
    public class WybierzCennikDialog : BaseOkCancelDialog
    {
        private readonly Kontrahenci knt;
        private readonly CheckedListBox uslugiList;

        public WybierzCennikDialog(Kontrahenci knt)
        {
            this.knt = knt;
            Text = "Wybierz usługi cykliczne";
            DialogRows.Size(this, 460, 300);
            uslugiList = DialogRows.Add(mainPanel, "Usługi", new CheckedListBox { CheckOnClick = true, DisplayMember = "Nazwa" }, 240);
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            var wybrane = knt.UslugaCykliczne.Select(a => a.Usluga?.ID).ToList();
            foreach (var c in Context.DbSession.Query<Cennik>().Where(a => a.Aktywne).OrderBy(a => a.Nazwa).ToList().Where(a => !wybrane.Contains(a.ID)))
            {
                uslugiList.Items.Add(c);
            }
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            using (var tr = Context.DbSession.BeginTransaction())
            {
                foreach (Cennik c in uslugiList.CheckedItems)
                {
                    var usluga = new UslugaCykliczna { Klient = knt, Usluga = c, Kwota = Converters.DecimalToLong(c.Wartosc) };
                    knt.UslugaCykliczne.Add(usluga);
                    Context.DbSession.Save(usluga);
                }
                tr.Commit();
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The e-mail address the consent link for the client's bank accounts is sent to.
    /// </summary>
    public class Mt940KlientEmailDialog : BaseOkCancelDialog
    {
        private readonly TextEdit emailEdit;

        public string Email => emailEdit.Text;

        public Mt940KlientEmailDialog(string email)
        {
            Text = "Adres e-mail klienta";
            DialogRows.Size(this, 420, 120);
            emailEdit = DialogRows.Add(mainPanel, "E-mail", new TextEdit());
            emailEdit.Text = email;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!Common.Functions.Validators.EmailValidator.IsValidate(Email))
            {
                m_ErrorProvider.SetError(emailEdit, "Niepoprawny adres e-mail");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Whether the statements of a shared account are downloaded automatically.
    /// </summary>
    public class KontoMt940OptionsDialog : BaseOkCancelDialog
    {
        private readonly KontoMt940 konto;
        private readonly CheckEdit autoCheck;

        public KontoMt940OptionsDialog(KontoMt940 konto)
        {
            this.konto = konto;
            Text = "Konto " + konto.NrKonta;
            DialogRows.Size(this, 460, 120);
            autoCheck = DialogRows.Add(mainPanel, "Pobieraj wyciągi automatycznie", new CheckEdit());
            autoCheck.Checked = konto.AutoDownload;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            using (var tr = Context.DbSession.BeginTransaction())
            {
                konto.AutoDownload = autoCheck.Checked;
                Context.DbSession.Update(konto);
                tr.Commit();
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Links a payer of ZUS Płatnik to the client, or changes the link.
    /// </summary>
    public class PlatnikKlientsDialog : BaseOkCancelDialog
    {
        private readonly Kontrahenci knt;
        private readonly KlientPlatnik klientPlatnik;
        private readonly LookUpEdit platnikEdit;
        private readonly TextEdit nazwaEdit;

        public PlatnikKlientsDialog(PlatnikClass platnik, Kontrahenci knt, KlientPlatnik klientPlatnik)
        {
            this.knt = knt;
            this.klientPlatnik = klientPlatnik;
            Text = "Płatnik klienta";
            DialogRows.Size(this, 460, 150);
            platnikEdit = DialogRows.Add(mainPanel, "Płatnik", new LookUpEdit());
            platnikEdit.Properties.DisplayMember = "NazwaSkr";
            platnikEdit.Properties.ValueMember = "PlatnikId";
            platnikEdit.Properties.DataSource = platnik.Platnicy;
            nazwaEdit = DialogRows.Add(mainPanel, "Nazwa wyświetlana", new TextEdit());
            if (klientPlatnik != null)
            {
                platnikEdit.EditValue = klientPlatnik.PlatnikId;
                nazwaEdit.Text = klientPlatnik.FriendlyName;
            }
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!(platnikEdit.GetSelectedDataRow() is Platnik.DB.Items.PlatnikItem p))
                return;
            var kp = klientPlatnik ?? new KlientPlatnik { Klient = knt };
            kp.PlatnikId = p.PlatnikId;
            kp.PlatnikSkrot = p.NazwaSkr;
            kp.NIP = p.NIP;
            kp.PESEL = p.PESEL;
            kp.FriendlyName = nazwaEdit.Text;
            using (var tr = Context.DbSession.BeginTransaction())
            {
                if (klientPlatnik == null)
                    knt.KlienciPlatnik.Add(kp);
                Context.DbSession.SaveOrUpdate(kp);
                tr.Commit();
            }
            DialogResult = DialogResult.OK;
        }
    }
}

namespace Common.CRM.View.Dialogs
{
    /// <summary>
    /// Adds or edits an entity related to the client (what the JPK analyser's related-parties check
    /// finds on the client's purchases); saved at once, dated now as the analyser dates the ones it
    /// adds.
    /// </summary>
    public class PodmiotPowiazanyDialog : BaseOkCancelDialog
    {
        private readonly Kontrahenci knt;
        private readonly TextEdit nazwaEdit;
        private readonly TextEdit nipEdit;

        public PodmiotPowiazany Podmiot { get; private set; }

        // Digits only, as the JPK rows the analyser compares it with hold it.
        private string Nip => nipEdit.Text.Replace("-", "").Replace(" ", "").Trim();

        public PodmiotPowiazanyDialog(PodmiotPowiazany podmiot, Kontrahenci knt)
        {
            this.knt = knt;
            Podmiot = podmiot;
            Text = "Podmiot powiązany";
            DialogRows.Size(this, 460, 150);
            nazwaEdit = DialogRows.Add(mainPanel, "Nazwa", new TextEdit());
            nipEdit = DialogRows.Add(mainPanel, "NIP", new TextEdit());
            nazwaEdit.Text = podmiot?.Nazwa;
            nipEdit.Text = podmiot?.NIP;
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrWhiteSpace(nazwaEdit.Text))
            {
                m_ErrorProvider.SetError(nazwaEdit, "Wpisz nazwę podmiotu");
            }
            var nip = Nip;
            var id = Podmiot?.ID ?? 0;
            if (!Common.Functions.Validators.NipValidator.IsValidNIP(nip))
            {
                m_ErrorProvider.SetError(nipEdit, "Nieprawidłowy NIP: " + nip);
            }
            // The analyser finds one entity per client and NIP.
            else if (Context.DbSession.Query<PodmiotPowiazany>().Any(a => a.Klient.ID == knt.ID && a.NIP == nip && a.ID != id))
            {
                m_ErrorProvider.SetError(nipEdit, "Podmiot o tym numerze NIP jest już powiązany z klientem");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                using (var tr = Context.DbSession.BeginTransaction())
                {
                    if (Podmiot == null)
                    {
                        Podmiot = new PodmiotPowiazany { Klient = knt };
                    }
                    Podmiot.Nazwa = nazwaEdit.Text.Trim();
                    Podmiot.NIP = Nip;
                    Podmiot.DataUtworzenia = DateTime.Now;
                    Context.DbSession.SaveOrUpdate(Podmiot);
                    tr.Commit();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}

namespace Common.CRM.View.Dialogs
{
    /// <summary>
    /// Adds or edits a person authorised to act for the client (what the AML reports on the
    /// client's transactions give); saved at once.
    /// </summary>
    public class OsobaUpowaznionaAmlDialog : BaseOkCancelDialog
    {
        private readonly Kontrahenci knt;
        private readonly TextEdit imieEdit;
        private readonly TextEdit drugieImieEdit;
        private readonly TextEdit nazwiskoEdit;
        private readonly TextEdit peselEdit;
        private readonly TextEdit obywatelstwoEdit;
        private readonly TextEdit rodzDokumentuEdit;
        private readonly TextEdit numerDokumentuEdit;

        public OsobaUpowaznionaAml Osoba { get; private set; }

        public OsobaUpowaznionaAmlDialog(OsobaUpowaznionaAml osoba, Kontrahenci knt)
        {
            this.knt = knt;
            Osoba = osoba;
            Text = "Osoba upoważniona";
            DialogRows.Size(this, 460, 330);
            imieEdit = DialogRows.Add(mainPanel, "Imię", new TextEdit());
            drugieImieEdit = DialogRows.Add(mainPanel, "Drugie imię", new TextEdit());
            nazwiskoEdit = DialogRows.Add(mainPanel, "Nazwisko", new TextEdit());
            peselEdit = DialogRows.Add(mainPanel, "PESEL", new TextEdit());
            obywatelstwoEdit = DialogRows.Add(mainPanel, "Obywatelstwo", new TextEdit());
            rodzDokumentuEdit = DialogRows.Add(mainPanel, "Rodzaj dokumentu tożsamości", new TextEdit());
            numerDokumentuEdit = DialogRows.Add(mainPanel, "Numer dokumentu tożsamości", new TextEdit());
            imieEdit.Text = osoba?.Imie;
            drugieImieEdit.Text = osoba?.DrugieImie;
            nazwiskoEdit.Text = osoba?.Nazwisko;
            peselEdit.Text = osoba?.Pesel;
            obywatelstwoEdit.Text = osoba?.Obywatelstwo;
            rodzDokumentuEdit.Text = osoba?.RodzDokumentuTozs;
            numerDokumentuEdit.Text = osoba?.NumerDokumentuTozs;
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();
            if (string.IsNullOrWhiteSpace(imieEdit.Text))
            {
                m_ErrorProvider.SetError(imieEdit, "Wpisz imię");
            }
            if (string.IsNullOrWhiteSpace(nazwiskoEdit.Text))
            {
                m_ErrorProvider.SetError(nazwiskoEdit, "Wpisz nazwisko");
            }
            if (!string.IsNullOrWhiteSpace(peselEdit.Text) && !Common.Functions.Validators.PeselValidator.ValidatePesel(peselEdit.Text))
            {
                m_ErrorProvider.SetError(peselEdit, "Nieprawidłowy PESEL");
            }
            return !m_ErrorProvider.HasErrors;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            try
            {
                using (var tr = Context.DbSession.BeginTransaction())
                {
                    if (Osoba == null)
                    {
                        Osoba = new OsobaUpowaznionaAml { Podmiot = knt };
                        knt.OsobyUpowaznioneAml.Add(Osoba);
                    }
                    Osoba.Imie = imieEdit.Text.Trim();
                    Osoba.DrugieImie = drugieImieEdit.Text.Trim();
                    Osoba.Nazwisko = nazwiskoEdit.Text.Trim();
                    Osoba.Pesel = peselEdit.Text.Trim();
                    Osoba.Obywatelstwo = obywatelstwoEdit.Text.Trim();
                    Osoba.RodzDokumentuTozs = rodzDokumentuEdit.Text.Trim();
                    Osoba.NumerDokumentuTozs = numerDokumentuEdit.Text.Trim();
                    Context.DbSession.SaveOrUpdate(Osoba);
                    tr.Commit();
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
