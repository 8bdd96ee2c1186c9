using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common.Audyt;
using Common.Audyt.DataLoaders;
using Common.Enums;
using Common.FK.Core;
using Common.FK.Items.AudytItems;
using Common.Functions;
using Common.Settings;
using DalreFen.DaneFaktury;
using DalreFen.ExtApi;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Fk.Insert.Classes;
using Fk.Priteno;
using Fk.Priteno.Classes;
using Fk.Priteno.Creators;
using InsERT.GT;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using MeltalixServices;
using NHibernate.Linq;
using Npgsql;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Writer;
using Xunit;
using Instalacja = CDNBase.Instalacja;

namespace Program.Tests
{
    /// <summary>
    /// The VAT audit (076): AudytWorker compares a client's Optima VAT entries (the Optima stand-in) with its
    /// stored PDFs read by Tesseract and logs the run; the audit log module (014) lists the logs of chosen dates;
    /// the Insert register loader lists a GT company's VAT entries (the GT stand-in).
    /// </summary>
    public class AuditTests
    {
        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static ContextApp NewContext(Form owner = null)
        {
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            var context = new ContextApp(owner);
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

        [Fact]
        public void AuditOfInvoiceWhoseGrossDiffersFromItsVatEntryIsLogged()
        {
            var programTyp = ContextApp.PROGRAM_TYP;
            var wlUrl = RejestrWLApi.Url;
            var ompLimit = Environment.GetEnvironmentVariable("OMP_THREAD_LIMIT");
            // Tesseract's threads crawl on a busy machine; one is fast.
            Environment.SetEnvironmentVariable("OMP_THREAD_LIMIT", "1");
            var pdf = Path.Combine(Path.GetTempPath(), Unique("audyt_") + ".pdf");
            var store = Path.Combine(Path.GetTempPath(), Unique("audyt_smtp_"));
            var context = NewContext();
            try
            {
                ContextApp.PROGRAM_TYP = ProgramFKTyp.ASTERIA_FK;
                // No white list answers here: the supplier's VAT status check is logged and left.
                RejestrWLApi.Url = "http://127.0.0.1:9";
                var okres = DateTime.Today.AddMonths(-1);

                // The client's company in Optima: a purchase of 100,00 + 23,00 VAT in last month's VAT period.
                var firma = Unique("Audyt ");
                Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
                Instalacja.Biezaca.DodajOperatora("AUDYT", "tajne");
                var program = new PritenoClass();
                program.Init(context);
                program.Zaloguj(string.Empty, firma, "AUDYT", "tajne", false, new ModuleClass(program), out string err);
                Assert.True(string.IsNullOrEmpty(err), err);
                var knt = new KontrahentItem("Hurtownia Papieru Sp. z o.o.") { Akronim = "HURTPAP", NIP = "5260001246" };
                Assert.True(new PodmiotPritenoCreator(program, context).Create(knt));
                var rvat = new RejestrVatItem
                {
                    Kontrahent = knt,
                    TypRejestru = TypRejestru.Zakup,
                    Rejestr = "ZAKUP",
                    NumerDokumentu = "FA/7/2024",
                    DataWystawienia = okres,
                    DataOperacji = okres,
                    OkresVatRokMies = okres.Year * 100 + okres.Month,
                    RozliczacWDeklaracjiVat = true
                };
                rvat.Pozycje.Add(new PozycjaRejestruItem(program.NazwyStawekVat) { IDStawkaVat = program.StawkaVatBySymbol(StawkaVatSymbol.Stawka23).ID, Netto = 100m, VAT = 23m });
                var creator = new RejestrVatCretor(program, context);
                Assert.True(creator.Create(rvat), creator.Error);
                program.Wyloguj();

                // Its scan (a small page, read faster) says 1476,00 gross.
                var builder = new PdfDocumentBuilder();
                var font = builder.AddTrueTypeFont(File.ReadAllBytes("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf"));
                var page = builder.AddPage(400, 200);
                page.AddText("FAKTURA VAT NR FA/7/2024", 16, new PdfPoint(30, 140), font);
                page.AddText("Razem brutto: 1476,00 PLN", 16, new PdfPoint(30, 80), font);
                File.WriteAllBytes(pdf, builder.Build());

                Kontrahenci klient;
                DaneFaktury dane;
                WorkerData zadanie;
                var s = context.DbSession;
                // The client's accountant, who gets the audit's report.
                var opiekun = new Users { Name = Unique("opiekun_"), ImieNazwisko = "Ewa Opiekun", Email = "opiekun@biuro.example" };
                using (var tx = s.BeginTransaction())
                {
                    s.Save(opiekun);
                    klient = new Kontrahenci { Nazwa = firma, PritenoLogin = firma, Aktywny = true, Users = opiekun };
                    s.Save(klient);
                    dane = new DaneFaktury
                    {
                        Kontrahent = klient,
                        IdDokProgramFK = rvat.ID.ToString(),
                        NrDokProgramFK = rvat.NumerDokumentu,
                        OkresVat = okres.ToString("yyyyMM"),
                        PdfName = pdf,
                        Xml = Faktura.SerializeObject(new Faktura())
                    };
                    s.Save(dane);
                    zadanie = new WorkerData
                    {
                        Name = Unique("Audyt_"),
                        AssemblyName = typeof(AudytWorker).Assembly.GetName().Name,
                        ClassName = typeof(AudytWorker).FullName,
                        AddDate = DateTime.Now,
                        UserAdd = "test",
                        EditUser = "test",
                        UserFk = "AUDYT",
                        PassFk = Converters.Encrypt("tajne")
                    };
                    s.Save(zadanie);
                    tx.Commit();
                }

                using (var smtp = new SmtpStub(store, 0))
                using (new StartTests.UstawienieProgramu("MailSystem",
                    "<MailSytemItem><MailSetting><Host>127.0.0.1</Host><Port>" + smtp.Port + "</Port><From>biuro@biuro.example</From></MailSetting>" +
                    "<AudytCheck>true</AudytCheck></MailSytemItem>"))
                {
                    // Signed in, the program holds its mail settings (MailSystem: the audit's report goes).
                    context.InitLoginUser(opiekun);
                    context.LoadLicencja();
                    var worker = new AudytWorker();
                    worker.Init(context, s, false, zadanie.ID, zadanie.Name, context.ConnectionName);
                    Assert.True(worker.Start().Success, worker.Error);

                    var mail = smtp.Messages().Single();
                    Assert.Contains("X-Envelope-To: <opiekun@biuro.example>", mail);
                    var body = OfficeTests.Body(mail);
                    Assert.Contains("Ewa Opiekun", body);
                    Assert.Contains(firma, body);
                    Assert.Contains("<tr><td>FA/7/2024</td><td>brak kwoty brutto 123,00 na dokumencie</td></tr>", body);
                }

                using (var session = DbCore.GetCurrentSession())
                {
                    var log = session.Query<AudytLogs>().Single(l => l.Kontrahenci.ID == klient.ID);
                    Assert.Equal(1, log.DocsCount);
                    Assert.Equal($"Przetworzono dokumenty klienta za okres {okres.AddMonths(-1):MM-yyyy} - {okres:MM-yyyy}", log.Message);
                    var sprawdzone = session.Get<DaneFaktury>(dane.ID);
                    Assert.True(sprawdzone.AudytCheck);
                    Assert.Equal("Kwota brutto", sprawdzone.RodzajBledu);
                    Assert.NotNull(sprawdzone.AudytCheckDate);
                }
            }
            finally
            {
                ContextApp.PROGRAM_TYP = programTyp;
                RejestrWLApi.Url = wlUrl;
                Environment.SetEnvironmentVariable("OMP_THREAD_LIMIT", ompLimit);
                File.Delete(pdf);
                if (Directory.Exists(store))
                    Directory.Delete(store, true);
                context.CloseDb();
            }
        }

        [Fact]
        public void InsertRegisterEntryWithoutADeductionMonthIsListedBesideANormalOne()
        {
            var firma = "Gt" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var programTyp = ContextApp.PROGRAM_TYP;
            try
            {
                SerwerGT.UtworzPodmiot(InsertGtTests.Serwer, firma, "Biuro Testowe Sp. z o.o.", "5213000001", 2);
                var context = FkLogin.NewContext();
                var ustawienia = new InsertSetting { Server = "127.0.0.1", UserID = "meltalix", Password = Converters.Encrypt("meltalix") };
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.wynik_dane_logowania_insert, ustawienia.ToJson(), context.DbSession);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.zapamietaj_dane_logowania_insert, true, context.DbSession);
                var insert = InsertGtTests.Login(context, firma);
                var knt = new KontrahentInsertItem { Akronim = "HURTEX", NIP = "5261040828", IsoCode = "PL", Ulica = "Prosta", NrDomu = "12", KodPocztowy = "00-850", Miejscowosc = "Warszawa", Grupa = insert.GetGrupyKh().First() };
                knt.UstawNazwe("Hurtex Spółka z o.o.");
                var podmiotCreator = insert.GetPodmiotCreator();
                Assert.True(podmiotCreator.Create(knt), podmiotCreator.Error);

                // Two purchases of today: one in this month's VAT period, one cash-basis entry, which GT saves
                // without a deduction month.
                var dzien = DateTime.Today;
                foreach (var kasowa in new[] { false, true })
                {
                    var rvat = new RejestrVatInsertItem
                    {
                        TypRejestru = TypRejestru.Zakup,
                        NumerDokumentu = kasowa ? "FZ 2/2025" : "FZ 1/2025",
                        Opis = "Zakup materiałów",
                        Uwagi = string.Empty,
                        Podmiot = new KontrahentItem { ID = knt.ID, NIP = knt.NIP, Akronim = knt.Akronim },
                        DataWystawienia = dzien,
                        DataOtrzymania = dzien,
                        DataZakDostawy = dzien,
                        Termin = dzien.AddDays(14),
                        RokVat = kasowa ? 0 : dzien.Year,
                        MiesiacVat = kasowa ? 0 : dzien.Month,
                        OdliczajVatPoZaplaceniu = kasowa,
                        EwidencjaID = insert.EwidencjeZakup.First(e => e.Nazwa == "Zakup krajowy").ID,
                        Rodzaj = insert.Rodzaj.First(r => r.Nazwa == "Kosztowe"),
                        SposobOdliczenia = SposobOdliczenia.Opodatkowane,
                        Kategoria = insert.KategorieList.First(k => k.Kod == "Zakup towarów"),
                        Waluta = "PLN",
                        KodyJpkVat = new List<KodJPKVatItem>()
                    };
                    rvat.Pozycje.Add(new PozycjaVat(insert.NazwyStawekVat) { IDStawkaVat = insert.StawkaVatBySymbol(StawkaVatSymbol.S23).ID, Netto = 100m });
                    var rvatCreator = insert.GetRvatCreator();
                    Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);
                }

                var klient = new Kontrahenci { Nazwa = firma, PritenoLogin = firma, Aktywny = true };
                using (var tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(klient);
                    tx.Commit();
                }
                var source = new BindingSource();
                var loader = new RejestryInsertLoader(source, insert, context);
                loader.SetLoginKnt(klient);
                loader.LoadData(dzien, dzien, false, false, string.Empty);

                var wiersze = source.List.Cast<RejestryVat>().OrderBy(r => r.NrDokumentu).ToList();
                Assert.Equal(new[] { "FZ 1/2025", "FZ 2/2025" }, wiersze.Select(r => r.NrDokumentu));
                Assert.Equal(new[] { dzien.Year * 100 + dzien.Month, 0 }, wiersze.Select(r => r.DeklRokMies));
                // A note saved with the check is read back, so saving the list again keeps it.
                wiersze[0].Opis = "Brak podpisu";
                loader.Save();
                loader.LoadData(dzien, dzien, false, false, string.Empty);
                loader.Save();
                loader.LoadData(dzien, dzien, false, false, string.Empty);
                Assert.Equal("Brak podpisu", source.List.Cast<RejestryVat>().Single(r => r.NrDokumentu == "FZ 1/2025").Opis);
                LoginFkCore.Logout(insert);
                context.CloseDb();
            }
            finally
            {
                ContextApp.PROGRAM_TYP = programTyp;
                SerwerGT.UsunPodmiot(InsertGtTests.Serwer, firma);
            }
        }

        [Fact]
        public void LogsModuleListsTheLogsOfTheChosenDates()
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    ListLogs();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the window did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        private static void ListLogs()
        {
            using (var main = new MainForm())
            {
                var context = NewContext(main);
                var s = context.DbSession;
                var klient = new Kontrahenci { Nazwa = "Klient audytu", PritenoLogin = Unique("log_"), Aktywny = true };
                using (var tx = s.BeginTransaction())
                {
                    var rules = new Rules { Name = "Administrator" };
                    s.Save(rules);
                    var admin = new Users { Name = Unique("admin_"), Rules = rules };
                    s.Save(admin);
                    s.Save(klient);
                    s.Save(new AudytLogs { Kontrahenci = klient, LogDate = new DateTime(2001, 3, 10, 8, 0, 0), DocsCount = 4, Message = "marzec 10" });
                    s.Save(new AudytLogs { Kontrahenci = klient, LogDate = new DateTime(2001, 3, 12, 23, 59, 0), DocsCount = 2, Message = "marzec 12" });
                    s.Save(new AudytLogs { Kontrahenci = klient, LogDate = new DateTime(2001, 3, 14, 9, 0, 0), DocsCount = 1, Message = "marzec 14" });
                    tx.Commit();
                    context.InitLoginUser(admin);
                }
                context.LoadLicencja();
                main.Init(context);
                main.Show();
                Application.DoEvents();

                var form = main.OpenModule(main.Modules.Single(m => m.Name == ModulesName.LOGI_AUDYTU));
                Application.DoEvents();
                ((DateEdit)form.Controls.Find("dataOdEdit", true).Single()).DateTime = new DateTime(2001, 3, 10);
                ((DateEdit)form.Controls.Find("dataDoEdit", true).Single()).DateTime = new DateTime(2001, 3, 12);
                ((RibbonForm)form).Ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                    .SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).First(l => l.Caption == "Pobierz dane").Item.PerformClick();
                Application.DoEvents();

                var grid = (DevExpress.XtraGrid.GridControl)form.Controls.Find("mainGrid", true).Single();
                var rows = ((BindingSource)grid.DataSource).List.Cast<AudytLogs>().Where(l => l.Kontrahenci.ID == klient.ID).ToList();
                Assert.Equal(new[] { "marzec 10", "marzec 12" }, rows.Select(l => l.Message));
                Assert.Equal(new[] { 4, 2 }, rows.Select(l => l.DocsCount));
                form.Close();
                main.Close();
                Application.DoEvents();
                context.CloseDb();
            }
        }
    }
}
