using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using BazaFirmy = CDNBase.BazaFirmy;
using Instalacja = CDNBase.Instalacja;
using Common.CRM.View.Dialogs;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.Priteno.Dialogs.UI;
using Common.Settings;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Faktobot.Logic;
using Faktobot.Logic.Items;
using Fk.Priteno;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using Npgsql;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// What the adapter tests share: the logged-in program's context and the two ways a module logs into the
    /// accounting program through 050 (LoginFkCore.Login with the company and operator, and LoginFkCore.LoginFirm,
    /// whose login dialog the user fills in and confirms).
    /// </summary>
    internal static class FkLogin
    {
        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        public static ContextApp NewContext()
        {
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            var context = new ContextApp(null);
            context.InitDbSession(new ConnectionItem
            {
                Nazwa = "Test",
                Server = cs.Host,
                Database = cs.Database,
                User = cs.Username,
                Password = Converters.Encrypt(cs.Password)
            });
            return context;
        }

        public static IProgramFKClass Login(ProgramFKTyp typ, ContextApp context, string user, string pass, string firma)
        {
            ContextApp.PROGRAM_TYP = typ;
            return LoginFkCore.Login(typ, context, user, pass, firma);
        }

        /// <summary>
        /// The user fills the login dialog that LoginFirm opens in (fill) and presses OK.
        /// </summary>
        public static IProgramFKClass LoginFirm<T>(ProgramFKTyp typ, ContextApp context, string firma, Action<T> fill) where T : Form
        {
            ContextApp.PROGRAM_TYP = typ;
            IProgramFKClass program = null;
            Confirm(() => program = LoginFkCore.LoginFirm(context, firma), fill);
            return program;
        }

        /// <summary>
        /// Runs show, which opens a dialog T; the user fills it in (fill) and presses OK. A message box shown
        /// instead, or a dialog still open after 30 s, fails the test.
        /// </summary>
        public static void Confirm<T>(Action show, Action<T> fill) where T : Form
        {
            string message = null;
            bool filled = false;
            int ticks = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                var dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (++ticks > 300)
                {
                    message = "The dialog was not closed by OK";
                    dlg?.Close();
                }
                else if (box != null)
                {
                    message = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text).Prepend(box.Text));
                    box.Close();
                    dlg?.Close();
                }
                else if (dlg != null && !filled)
                {
                    filled = true;
                    fill(dlg);
                    Edit<DevExpress.XtraEditors.SimpleButton>(dlg, "okButton").PerformClick();
                }
            };
            timer.Start();
            try
            {
                show();
                Assert.True(message == null, message);
                Assert.True(filled);
            }
            finally
            {
                timer.Dispose();
            }
        }

        public static T Edit<T>(Form dialog, string name) where T : Control => (T)dialog.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// The Optima adapter (001) against the stand-in of Optima's COM libraries and databases: a module's login through
    /// 050, a contractor and a VAT register entry made by 050's creators, both read back through PritenoClass after a
    /// new login; from the main window, Faktobot's monthly invoices posted into Optima and found there again, and the
    /// preliminary of the office's unpaid invoices with its debtor list, reminder and settlement.
    /// </summary>
    public class OptimaTests
    {
        private const string Operator = "ADMIN";
        private const string Haslo = "tajne";

        [Fact]
        public void LoginThroughFkCoreAddsContractorAndVatEntryAndReadsThemBack()
        {
            var context = FkLogin.NewContext();
            var firma = FkLogin.Unique("Firma ");
            var baza = Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
            baza.Konfiguracja.set_Value("F_PieczatkaNazwa_1", "Biuro Rachunkowe Saldo");
            baza.Konfiguracja.set_Value("FirmaNIP", "PL 526-000-12-46");
            Instalacja.Biezaca.DodajOperatora(Operator, Haslo);
            var nip = new Random().Next(100000000, 999999999) + "1";

            Assert.Throws<Exception>(() => FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, Operator, "inne", firma));
            var program = (PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, Operator, Haslo, firma);
            Assert.Equal("Biuro Rachunkowe Saldo", program.Firma.Nazwa1);
            Assert.Equal("5260001246", program.Firma.NIP);

            var knt = new KontrahentItem("Hurtownia Papieru Sp. z o.o.") { Akronim = "HURTPAP", NIP = nip, Ulica = "Polna", NrDomu = "5", KodPocztowy = "00950", Miejscowosc = "Warszawa" };
            var podmiotCreator = program.GetPodmiotCreator();
            Assert.True(podmiotCreator.Create(knt), podmiotCreator.Error);

            var rvat = new RejestrVatItem
            {
                Kontrahent = knt,
                TypRejestru = TypRejestru.Zakup,
                Rejestr = "ZAKUP",
                NumerDokumentu = "FV/17/03/2024",
                DataWystawienia = new DateTime(2024, 3, 15),
                DataOperacji = new DateTime(2024, 3, 14),
                Termin = new DateTime(2024, 3, 29),
                FormaPlatnosci = "przelew",
                OkresVatRokMies = 202403,
                RozliczacWDeklaracjiVat = true
            };
            rvat.Pozycje.Add(new PozycjaRejestruItem(program.NazwyStawekVat) { IDStawkaVat = program.StawkaVatBySymbol(StawkaVatSymbol.Stawka23).ID, Netto = 100m, VAT = 23m });
            var rvatCreator = program.GetRvatCreator();
            Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);

            LoginFkCore.Logout(program);
            program = (PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, Operator, Haslo, firma);
            var kontrahent = program.GetKontrahent(nip);
            Assert.Equal(knt.ID, kontrahent.ID);
            Assert.Equal("HURTPAP", kontrahent.Akronim);
            Assert.Equal("00-950", kontrahent.Adres.KodPocztowyZKreska);

            var read = (RejestrVatItem)program.GetRVatByID(rvatCreator.IdFk);
            Assert.Equal("FV/17/03/2024", read.NumerDokumentu);
            Assert.Equal(202403, read.OkresVatRokMies);
            Assert.Equal(nip, read.Kontrahent.NIP);
            var pozycja = Assert.Single(read.Pozycje);
            Assert.Equal(100m, pozycja.Netto);
            Assert.Equal(123m, pozycja.Brutto);
            LoginFkCore.Logout(program);
        }

        /// <summary>
        /// A client flagged for Faktobot with a monthly fee, linked to the office's Optima contractor akronim.
        /// </summary>
        private static Kontrahenci KlientFaktobota(ContextApp context, string nip, string akronim, decimal kwota)
        {
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                var knt = new Kontrahenci
                {
                    Nazwa = "Klient " + akronim,
                    NIP = nip,
                    PritenoLogin = FkLogin.Unique(akronim + " "),
                    Aktywny = true,
                    WystawiajFakturyAuto = true,
                    FaktobotKntAkronim = akronim,
                    DefDokumentuAutoFaktury = "FA"
                };
                s.Save(knt);
                s.Save(new PlatnosciKnt { Kontrahenci = knt, PlatnoscKntTyp = PlatnoscKntTyp.PlutnoscFKwMies, DataOd = new DateTime(2024, 1, 1), DataDo = new DateTime(2024, 12, 31), Kwota = kwota });
                tx.Commit();
                return knt;
            }
        }

        [Fact]
        public void FaktobotPostsTheMonthlyInvoicesOfTwoClientsIntoOptimaAndFindsThemThereAgain()
        {
            using (var biuro = new BiuroOptima())
            {
                var program = biuro.Zaloguj();
                var nipA = BiuroOptima.NowyNip();
                var nipB = BiuroOptima.NowyNip();
                var akronimA = "PIEK" + nipA.Substring(0, 6);
                var akronimB = "KWIA" + nipB.Substring(0, 6);
                BiuroOptima.Kontrahent(program, akronimA, "Piekarnia Kłos", nipA);
                BiuroOptima.Kontrahent(program, akronimB, "Kwiaciarnia Róża", nipB);
                // Optima keeps one contractor under a code.
                var drugi = program.GetPodmiotCreator();
                Assert.False(drugi.Create(new KontrahentItem("Piekarnia Druga") { Akronim = akronimA, NIP = BiuroOptima.NowyNip() }));
                Assert.Contains(akronimA, drugi.Error);
                LoginFkCore.Logout(program);
                biuro.Baza.Dodaj<CDNHlmn.TowarClass>("CDN.Towary", t => { t.Kod = "OBSLUGA_KSIEGOWA"; t.Nazwa = "Obsługa księgowa"; t.Stawka = 23m; });

                var klientA = KlientFaktobota(biuro.Context, nipA, akronimA, 450m);
                var klientB = KlientFaktobota(biuro.Context, nipB, akronimB, 300m);
                var s = biuro.Context.DbSession;
                var cennik = new CennikAutoFakturyConfig();
                cennik.Podstawowa.Select = true;
                cennik.Podstawowa.KodTowarUsluga = "OBSLUGA_KSIEGOWA";
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.FaktobotCennikFvatJson, Serialization.JsonObjectToString(cennik), s);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.FaktobotDBName, biuro.Firma, s);
                try
                {
                    UzytkownikOkna.RunOnUiThread(() =>
                    {
                        using (var main = biuro.Start())
                        using (var user = new UzytkownikOkna())
                        {
                            user.LogujDoOptimy();
                            user.Answers[typeof(FaktobotOptionsDialog)] = d =>
                            {
                                UzytkownikOkna.Field<Common.Types.MonthYearEdit>(d, "okresEdit").DateTime = new DateTime(2024, 5, 1);
                                UzytkownikOkna.Field<DateEdit>(d, "dataWystawieniaEdit").DateTime = new DateTime(2024, 5, 31);
                                UzytkownikOkna.Field<DateEdit>(d, "terminPlatnosciEdit").DateTime = new DateTime(2024, 6, 14);
                                FkLogin.Edit<SimpleButton>(d, "okButton").PerformClick();
                            };
                            main.Show();
                            Application.DoEvents();
                            var view = main.OpenModule(main.Modules.Single(m => m.Name == "Faktobot"));
                            Application.DoEvents();

                            UzytkownikOkna.Click(view, "Przelicz");
                            var worker = UzytkownikOkna.Field<FaktobotAutoWorker>(view, "faktobotAutoWorker");
                            var grid = (GridView)UzytkownikOkna.Field<Common.Types.CustomGridView>(view, "fakturyView");
                            var wiersze = Enumerable.Range(0, grid.RowCount).Where(i => new[] { akronimA, akronimB }.Contains(((RejestrVatItem)grid.GetRow(i)).Kontrahent.Akronim)).ToList();
                            Assert.Equal(2, wiersze.Count);
                            wiersze.ForEach(grid.SelectRow);
                            UzytkownikOkna.Click(view, "Generuj w FK");
                            Assert.Empty(user.Messages);

                            var faktury = wiersze.Select(i => (RejestrVatItem)grid.GetRow(i)).ToList();
                            Assert.All(faktury, f => Assert.Equal(StatusDodaniarejestruVAT.Poprawne, f.StatusDodania));
                            Assert.Equal(new[] { "FA/1/2024", "FA/2/2024" }, faktury.Select(f => f.NumerDokumentu).OrderBy(n => n));

                            // Calculated again, the month's invoices are found in Optima and not issued twice.
                            UzytkownikOkna.Click(view, "Przelicz");
                            Assert.DoesNotContain(worker.InvoicesList, f => f.Kontrahent.Akronim == akronimA || f.Kontrahent.Akronim == akronimB);
                            main.Close();
                        }
                    });
                }
                finally
                {
                    using (var tx = s.BeginTransaction())
                    {
                        klientA.WystawiajFakturyAuto = false;
                        klientB.WystawiajFakturyAuto = false;
                        s.Update(klientA);
                        s.Update(klientB);
                        tx.Commit();
                    }
                }

                // The invoices as Optima holds them: sold at the fee plus 23% VAT.
                program = biuro.Zaloguj();
                Assert.True(program.FakturaSprzExist(new DateTime(2024, 5, 31), nipA, 450m));
                Assert.False(program.FakturaSprzExist(new DateTime(2024, 5, 31), nipA, 300m));
                var faktura = (CDNHlmn.DokumentHaMagClass)program.GetFaktura(1);
                Assert.Equal(new DateTime(2024, 5, 31), faktura.DataDok);
                Assert.Contains(faktura.RazemNetto, new[] { 450m, 300m });
                Assert.Equal(faktura.RazemNetto * 1.23m, faktura.RazemBrutto);
                LoginFkCore.Logout(program);
            }
        }

        [Fact]
        public void PreliminarzListsTheOfficesUnpaidInvoicesSavedInOptima()
        {
            using (var biuro = new BiuroOptima())
            using (var uslugi = new MeltalixServices.ServicesHost(Path.Combine(Path.GetTempPath(), FkLogin.Unique("uslugi_")), MeltalixServices.ServicesHost.DefaultPrefix))
            {
                var program = biuro.Zaloguj();
                var kod = FkLogin.Unique("PIEK");
                var piekarnia = BiuroOptima.Kontrahent(program, kod, "Piekarnia Kłos", BiuroOptima.NowyNip(), "piekarnia@klos.example");
                var kwiaciarnia = BiuroOptima.Kontrahent(program, "KWIACIARNIA", "Kwiaciarnia Róża", BiuroOptima.NowyNip());
                biuro.Baza.Dodaj<CDNHlmn.TowarClass>("CDN.Towary", t => { t.Kod = "OBSLUGA_KSIEGOWA"; t.Nazwa = "Obsługa księgowa"; t.Stawka = 23m; });
                var creator = MainFakturyCreator.Init(program);
                foreach (var (kontrahent, forma, netto) in new[] { (piekarnia, "przelew", 450m), (kwiaciarnia, "gotówka", 300m), (kwiaciarnia, "przelew", 100m) })
                {
                    var faktura = new RejestrVatItem
                    {
                        Kontrahent = kontrahent,
                        DefDokumentu = new DefDokumentuFk { Symbol = "FA" },
                        DataOperacji = new DateTime(2024, 5, 31),
                        Termin = new DateTime(2024, 6, 14),
                        FormaPlatnosci = forma
                    };
                    faktura.Pozycje.Add(new PozycjaRejestruItem { Netto = netto, Ilosc = 1, NazwaTowaruUslugi = "OBSLUGA_KSIEGOWA" });
                    Assert.True(creator.Create(faktura), creator.Error);
                }
                LoginFkCore.Logout(program);
                // The baker is a client of the office, under its code in the office's books.
                using (var tx = biuro.Context.DbSession.BeginTransaction())
                {
                    biuro.Context.DbSession.Save(new Kontrahenci { Nazwa = "Piekarnia Kłos", NIP = piekarnia.NIP, PritenoLogin = kod, BazaBiuraKod = kod, Aktywny = true });
                    tx.Commit();
                }

                UzytkownikOkna.RunOnUiThread(() =>
                {
                    using (new KontekstWatku())
                    using (var main = biuro.Start())
                    using (var user = new UzytkownikOkna())
                    {
                        Assert.Equal(biuro.Klient.ID, main.Context.BiuroRachunkowe.ID);
                        user.LogujDoOptimy();
                        main.Show();
                        Application.DoEvents();
                        var view = main.OpenModule(main.Modules.Single(m => m.Name == ModulesName.PRELIMINARZ));
                        Application.DoEvents();
                        Assert.Empty(user.Messages);

                        // The cash invoice was paid when it was issued; the transfer ones are due.
                        var wiersze = UzytkownikOkna.Field<BindingSource>(view, "preliminarzItemBindingSource").Cast<PreliminarzItem>().ToList();
                        Assert.Equal(2, wiersze.Count);
                        var pozycja = wiersze.Single(p => p.PodmiotKod == kod);
                        Assert.Equal("FA/1/2024", pozycja.NumerFaktury);
                        Assert.Equal("Piekarnia Kłos", pozycja.PodmiotNazwa);
                        Assert.Equal(new DateTime(2024, 6, 14), pozycja.TerminPlatnosci);
                        Assert.Equal(553.50m, pozycja.KwotaPozostalo);
                        Assert.True(pozycja.PoTerminie > 0);

                        // "Lista dłużników" lists the overdue client of the office with its invoice.
                        OknoGlowne.Kliknij(main, view, "Lista dłużników");
                        var podglad = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "ReportPreviewForm");
                        var dluznik = Assert.Single((List<TelteVia.Reports.Items.DluznikItem>)UzytkownikOkna.Field<DevExpress.XtraReports.UI.XtraReport>(podglad, "report").DataSource);
                        podglad.Close();
                        Assert.Equal(piekarnia.NIP, dluznik.NipKnt);
                        Assert.Equal(553.50m, Assert.Single(dluznik.Pozycje).Brutto);

                        // "Wyślij e-mail" is addressed to the client, and refused for two clients' invoices.
                        var widok = UzytkownikOkna.Field<GridView>(view, "mainView");
                        var dane = Enumerable.Range(0, widok.RowCount).Where(h => widok.GetRow(h) is PreliminarzItem).ToList();
                        string odbiorca = null;
                        user.Answers[typeof(TelteVia.Windykacja.Dialogs.SendCustomMsgDialog)] = d =>
                        {
                            odbiorca = UzytkownikOkna.Field<TextEdit>(d, "odbiorcaEdit").Text;
                            d.Close();
                        };
                        void WyslijEmail() => typeof(DevExpress.Utils.Menu.DXMenuItem).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(UzytkownikOkna.Field<List<DevExpress.Utils.Menu.DXMenuItem>>(view, "menu_items").Single(m => m.Caption == "Wyślij e-mail"), null);
                        widok.SelectRow(dane.Single(h => widok.GetRow(h) == pozycja));
                        WyslijEmail();
                        Assert.Equal("piekarnia@klos.example", odbiorca);
                        widok.SelectAll();
                        WyslijEmail();
                        Assert.Equal(new[] { "Wybierz faktury jednego klienta." }, user.Messages);

                        // "Rozlicz" tells the online platform of the paid invoice: the client's NIP and the amount paid.
                        UzytkownikOkna.Field<CheckEdit>(view, "wgRozliczoneCheck").Checked = true;
                        var okres = UzytkownikOkna.Field<Common.Types.DataOdDoControl>(view, "dataOdDoControl1");
                        okres.DataOd = new DateTime(2024, 5, 1);
                        okres.DataDo = new DateTime(2024, 5, 31);
                        OknoGlowne.Kliknij(main, view, "Pobierz");
                        Assert.Equal(369m, Assert.Single(UzytkownikOkna.Field<BindingSource>(view, "preliminarzItemBindingSource").Cast<PreliminarzItem>()).KwotaFakury);
                        widok.SelectAll();
                        var koniec = false;
                        user.Answers[typeof(Common.Core.View.Dialogs.ProgressWithLogDialog)] = d =>
                        {
                            var czekaj = new Timer { Interval = 100 };
                            czekaj.Tick += (s, e) =>
                            {
                                if (UzytkownikOkna.Field<SimpleButton>(d, "closeButton").Enabled)
                                {
                                    czekaj.Dispose();
                                    koniec = true;
                                    d.Close();
                                }
                            };
                            czekaj.Start();
                        };
                        OknoGlowne.Kliknij(main, view, "Rozlicz");
                        Assert.True(koniec);
                        var platnosc = System.Xml.Linq.XDocument.Parse(uslugi.Stored("MeltalixService", "accountingPaymentsInsertOrUpdate").Single())
                            .Descendants().Single(e => e.Name.LocalName == "accountingPaymentsInsertOrUpdate").Elements().ToDictionary(e => e.Name.LocalName, e => e.Value);
                        Assert.Equal(kwiaciarnia.NIP, platnosc["company_nip"]);
                        Assert.Equal(369m, decimal.Parse(platnosc["amount"], System.Globalization.CultureInfo.InvariantCulture));
                        main.Close();
                    }
                });
            }
        }

        [Fact]
        public void DispatchReportShowsTheStatesOfTheDeclarationsTheClientsCompanyFiles()
        {
            using (var biuro = new BiuroOptima())
            {
                // The client's company files VAT-7 and VAT-8, not VAT-27; last month's VAT-7 was accepted by the office.
                var okres = DateTime.Today.AddMonths(-1);
                var firma = FkLogin.Unique("Dekl ");
                var baza = Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
                baza.Konfiguracja.set_Value("PodatnikSkladaVAT7", "1");
                baza.Konfiguracja.set_Value("PodatnikSkladaVAT8", "1");
                baza.Dodaj<CDNDeklaracje.DeklaracjaClass>("CDNDeklaracje.Deklaracje", d =>
                {
                    d.TypDeklar = CDNDeklaracje.TypDeklarEnum.VAT_7;
                    d.Rok = okres.Year;
                    d.Miesiac = okres.Month;
                    d.EDekl_Status = 200;
                });
                var s = biuro.Context.DbSession;
                using (var tx = s.BeginTransaction())
                {
                    s.Save(new Kontrahenci { Nazwa = "Klient " + firma, NIP = BiuroOptima.NowyNip(), PritenoLogin = firma, Aktywny = true });
                    tx.Commit();
                }

                UzytkownikOkna.RunOnUiThread(() =>
                {
                    using (var main = biuro.Start())
                    using (var user = new UzytkownikOkna())
                    {
                        user.LogujDoOptimy();
                        main.Show();
                        Application.DoEvents();
                        var view = main.OpenModule(main.Modules.Single(m => m.Name == "Raport wysyłek"));
                        Application.DoEvents();

                        var wiersz = UzytkownikOkna.Field<BindingSource>(view, "raportWysylekItemBindingSource").Cast<Common.CRM.Items.RaportWysylekItem>().Single(r => r.LoginName == firma);
                        Assert.Equal(BoolDeklFlag.Confirmed, wiersz.Vat7);
                        Assert.Equal(BoolDeklFlag.NotReady, wiersz.VAT8);
                        Assert.Equal(BoolDeklFlag.None, wiersz.Vat27);
                        main.Close();
                    }
                });
            }
        }
    }

    /// <summary>
    /// The office on Optima as the main window sees it: the office's company in the Optima installation (operator
    /// ADMIN), the office's own client with the NIP of the office's data (firma.xml) and Optima as the office's FK
    /// program (TypProgramuFK); the previous data file and program are restored at the end.
    /// </summary>
    internal sealed class BiuroOptima : IDisposable
    {
        public const string Operator = "ADMIN";
        public const string Haslo = "tajne";

        private static NpgsqlConnectionStringBuilder Db => new NpgsqlConnectionStringBuilder(
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix");

        private readonly string plikFirmy = Path.Combine(MobConstants.PROGRAM_DATA_DIR, "firma.xml");
        private readonly byte[] poprzedniPlik;
        private readonly ProgramFKTyp poprzedniProgram;
        private readonly ProgramFKTyp programTyp = ContextApp.PROGRAM_TYP;

        public BiuroOptima()
        {
            Context = FkLogin.NewContext();
            Firma = FkLogin.Unique("Biuro ");
            Baza = Instalacja.Biezaca.DodajFirme(Firma, "CDN_" + Firma.Replace(" ", "_"));
            Instalacja.Biezaca.DodajOperatora(Operator, Haslo);
            Nip = NowyNip();
            Baza.Konfiguracja.set_Value("F_PieczatkaNazwa_1", "Biuro Rachunkowe Saldo");
            Baza.Konfiguracja.set_Value("FirmaNIP", Nip);

            var s = Context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                if (!s.Query<Users>().Any(q => q.Name == Db.Username))
                {
                    var rules = new Rules { Name = AppStart.ADMINISTRATOR };
                    s.Save(rules);
                    s.Save(new Users { Name = Db.Username, Rules = rules });
                }
                Klient = new Kontrahenci { Nazwa = "Biuro Rachunkowe Saldo", NIP = Nip, PritenoLogin = Firma, Aktywny = true };
                s.Save(Klient);
                tx.Commit();
            }

            poprzedniProgram = AppLoader.LoadProgramFkTyp();
            AppLoader.UpdateTypProgramuFK(ProgramFKTyp.ASTERIA_FK);
            poprzedniPlik = File.Exists(plikFirmy) ? File.ReadAllBytes(plikFirmy) : null;
            Directory.CreateDirectory(MobConstants.PROGRAM_DATA_DIR);
            using (var plik = File.Create(plikFirmy))
                new XmlSerializer(typeof(CompanyConfig)).Serialize(plik, new CompanyConfig { Nazwa = "Biuro Rachunkowe Saldo", Nip = Nip });
        }

        public ContextApp Context { get; }

        /// <summary>
        /// The office's company in Optima and its client row in the program.
        /// </summary>
        public string Firma { get; }

        public BazaFirmy Baza { get; }

        public string Nip { get; }

        public Kontrahenci Klient { get; }

        /// <summary>
        /// A valid NIP (weights 6 5 7 2 3 4 5 6 7, modulo 11) that no other test uses.
        /// </summary>
        public static string NowyNip()
        {
            var rnd = new Random(Guid.NewGuid().GetHashCode());
            int[] w = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            while (true)
            {
                var d = Enumerable.Range(0, 9).Select(i => rnd.Next(i == 0 ? 1 : 0, 10)).ToArray();
                int sum = d.Select((x, i) => x * w[i]).Sum() % 11;
                if (sum != 10)
                    return string.Concat(d) + sum;
            }
        }

        /// <summary>
        /// The main window behind the licence check, for the test database's administrator.
        /// </summary>
        public MainForm Start()
        {
            var cs = Db;
            return AppStart.Start(new ConnectionItem
            {
                Nazwa = "Test",
                Server = cs.Host,
                Database = cs.Database,
                User = cs.Username,
                Password = Converters.Encrypt(cs.Password)
            }, cs.Username, cs.Password);
        }

        public PritenoClass Zaloguj() => (PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, Context, Operator, Haslo, Firma);

        /// <summary>
        /// A contractor of the office's company, added by 050's creator.
        /// </summary>
        public static KontrahentItem Kontrahent(PritenoClass program, string akronim, string nazwa, string nip, string email = "")
        {
            var knt = new KontrahentItem(nazwa) { Akronim = akronim, NIP = nip, Email = email, Ulica = "Polna", NrDomu = "7", KodPocztowy = "00950", Miejscowosc = "Warszawa", TypPodmiotu = TypPodmiotu.Firma };
            var creator = program.GetPodmiotCreator();
            Assert.True(creator.Create(knt), creator.Error);
            return knt;
        }

        public void Dispose()
        {
            if (poprzedniPlik == null)
                File.Delete(plikFirmy);
            else
                File.WriteAllBytes(plikFirmy, poprzedniPlik);
            AppLoader.UpdateTypProgramuFK(poprzedniProgram);
            ContextApp.PROGRAM_TYP = programTyp;
        }
    }

    /// <summary>
    /// The user at the main window: each dialog of a type in Answers is answered once, a log dialog is closed when
    /// its work is done, a message box is closed (its text kept in Messages).
    /// </summary>
    internal sealed class UzytkownikOkna : IDisposable
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public Dictionary<Type, Action<Form>> Answers { get; } = new Dictionary<Type, Action<Form>>();

        public List<string> Messages { get; } = new List<string>();

        public UzytkownikOkna()
        {
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !answered.Contains(f)).ToList())
                {
                    if (Answers.TryGetValue(f.GetType(), out var answer))
                    {
                        answered.Add(f);
                        f.BeginInvoke(new Action(() => answer(f)));
                    }
                    else if (f is Common.Core.View.Dialogs.LoggerDialog && Field<SimpleButton>(f, "closeButton").Enabled)
                    {
                        answered.Add(f);
                        f.Close();
                    }
                    else if (f.GetType().Name.Contains("MessageBox"))
                    {
                        answered.Add(f);
                        var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Messages.Add(text?.GetValue(f) as string ?? f.Text);
                        f.Close();
                    }
                }
            };
            timer.Start();
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// The Optima login dialog filled with the office's operator and confirmed.
        /// </summary>
        public void LogujDoOptimy()
        {
            Answers[typeof(LoginPritenoDialog)] = d =>
            {
                Field<ComboBoxEdit>(d, "operatorEdit").Text = BiuroOptima.Operator;
                Field<TextEdit>(d, "hasloEdit").Text = BiuroOptima.Haslo;
                FkLogin.Edit<DevExpress.XtraEditors.SimpleButton>(d, "okButton").PerformClick();
            };
        }

        public static void Click(Form module, string caption)
        {
            ((RibbonForm)module).Ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                .SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).First(l => l.Caption == caption).Item.PerformClick();
        }

        public static void RunOnUiThread(Action body)
        {
            Exception error = null;
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(3)), "the window did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>
    /// Under Mono every window thread's WindowsFormsSynchronizationContext posts to the thread that first made one, in a
    /// test run an earlier test's ended thread: while this stands, the awaits and BackgroundWorker completions of this
    /// thread's windows are posted to this thread.
    /// </summary>
    internal sealed class KontekstWatku : System.Threading.SynchronizationContext, IDisposable
    {
        private readonly Control control = new Control();
        private readonly System.Threading.SynchronizationContext poprzedni = Current;

        public KontekstWatku()
        {
            control.CreateControl();
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SetSynchronizationContext(this);
        }

        public override void Post(System.Threading.SendOrPostCallback d, object state) => control.BeginInvoke(d, state);

        public override void Send(System.Threading.SendOrPostCallback d, object state) => control.Invoke(d, state);

        public override System.Threading.SynchronizationContext CreateCopy() => this;

        public void Dispose()
        {
            SetSynchronizationContext(poprzedni);
            WindowsFormsSynchronizationContext.AutoInstall = true;
            control.Dispose();
        }
    }
}
