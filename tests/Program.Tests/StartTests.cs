using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Core.View.Dialogs;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using EZwolnienia;
using EZwolnienia.Serwer;
using InsERT.GT;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.Items;
using Meltalix.Business.Worker;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using MeltalixServices;
using Mt940Server;
using NHibernate.Linq;
using Npgsql;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The program's start (020): the login against the database, and behind the licence check (which the stand-in
    /// always refuses) the main window built as Program.Main builds it, listing and opening the modules.
    /// </summary>
    public class StartTests : IDisposable
    {
        // The login sets the office's FK program (ContextApp.PROGRAM_TYP) from the test database; other tests set their own.
        private readonly Common.Enums.ProgramFKTyp programTyp = ContextApp.PROGRAM_TYP;

        public void Dispose()
        {
            ContextApp.PROGRAM_TYP = programTyp;
        }

        internal static NpgsqlConnectionStringBuilder Db => new NpgsqlConnectionStringBuilder(
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix");

        internal static ConnectionItem Connection()
        {
            var cs = Db;
            return new ConnectionItem
            {
                Nazwa = "Test",
                Server = cs.Host,
                Database = cs.Database,
                User = cs.Username,
                Password = Converters.Encrypt(cs.Password)
            };
        }

        /// <summary>
        /// The database login of the tests as a user of the program, an administrator.
        /// </summary>
        internal static void EnsureUser()
        {
            var context = new ContextApp(null);
            context.InitDbSession(Connection());
            var name = Db.Username;
            if (!context.DbSession.Query<Users>().Any(q => q.Name == name))
            {
                using (var tx = context.DbSession.BeginTransaction())
                {
                    var rules = new Rules { Name = AppStart.ADMINISTRATOR };
                    context.DbSession.Save(rules);
                    context.DbSession.Save(new Users { Name = name, Rules = rules });
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// An application setting of the program's own configuration (020_MeltalixApp.exe.config beside the tests), as
        /// the program reads it; the tests' host (the runner, without app domains) reads the runner's configuration.
        /// </summary>
        internal static string Ustawienie(string klucz)
        {
            var config = System.Configuration.ConfigurationManager.OpenExeConfiguration(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "020_MeltalixApp.exe"));
            return config.AppSettings.Settings[klucz]?.Value;
        }

        internal static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static ToolStripItem FindItem(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                var strip = c as ToolStrip;
                var item = strip != null && strip.Visible ? strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) : null;
                if ((item ?? (item = FindItem(c, text))) != null)
                    return item;
            }
            return null;
        }

        internal static void RunOnUiThread(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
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
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the window did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        /// <summary>
        /// A row of the program's configuration table (Konfiguracja) set as the README sets it, and put back as it
        /// was when disposed.
        /// </summary>
        internal sealed class UstawienieProgramu : IDisposable
        {
            private readonly string klucz;
            private readonly string poprzednia;
            private readonly bool byla;

            public UstawienieProgramu(string klucz, string wartosc)
            {
                this.klucz = klucz;
                using (var session = DbCore.GetCurrentSession())
                using (var tx = session.BeginTransaction())
                {
                    var row = session.Query<Konfiguracja>().Where(k => k.Klucz == klucz).OrderBy(k => k.ID).FirstOrDefault();
                    byla = row != null;
                    poprzednia = row?.Wartosc;
                    row = row ?? new Konfiguracja { Klucz = klucz };
                    row.Wartosc = wartosc;
                    session.SaveOrUpdate(row);
                    tx.Commit();
                }
            }

            public void Dispose()
            {
                using (var session = DbCore.GetCurrentSession())
                using (var tx = session.BeginTransaction())
                {
                    var row = session.Query<Konfiguracja>().Where(k => k.Klucz == klucz).OrderBy(k => k.ID).First();
                    if (byla)
                    {
                        row.Wartosc = poprzednia;
                        session.Update(row);
                    }
                    else
                    {
                        session.Delete(row);
                    }
                    tx.Commit();
                }
            }
        }

        /// <summary>
        /// While the returned timer runs, acts on the first form of type T that shows (a dialog the main window opens).
        /// </summary>
        internal static System.Windows.Forms.Timer OnOpen<T>(Action<T> act) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                form.BeginInvoke(new Action(() => act(form)));
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            EnsureUser();
            var ex = Assert.ThrowsAny<Exception>(() => AppStart.Start(Connection(), Db.Username, "zle-haslo"));
            Assert.Equal(MainLang.password_incorrect, ex.Message);
        }

        [Fact]
        public void BehindTheLicenceCheckTheMainWindowListsTheDashboardAndOpensAModule()
        {
            EnsureUser();
            RunOnUiThread(() =>
            {
                using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                {
                    Assert.Equal(Db.Username, main.Context.LoginUser.Name);
                    var names = main.Modules.Select(m => m.Name).ToList();
                    Assert.Contains("Dashboard", names);

                    main.Show();
                    Application.DoEvents();
                    var module = main.OpenModule(main.Modules.First(m => m.Name == "Korespondencja"));
                    Application.DoEvents();
                    Assert.Same(main, module.MdiParent);
                    Assert.Same(module, main.ActiveMdiChild);
                    Assert.Same(main.Ribbon, ((DevExpress.XtraBars.Ribbon.RibbonForm)module).Ribbon.MergeOwner);
                    main.Close();
                }
            });
        }

        [Fact]
        public void TheRodoBreachRegisterOpensFromTheMainWindow()
        {
            EnsureUser();
            RunOnUiThread(() =>
            {
                using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                using (var closer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    main.Show();
                    Application.DoEvents();
                    closer.Tick += (s, e) => Application.OpenForms.OfType<Aml.View.Dialogs.NaruszenieDialog>().Where(f => f.Visible).ToList().ForEach(f => f.Close());
                    closer.Start();
                    var dialog = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.RODO_REJESTR_NARUSZEN));
                    Assert.IsType<Aml.View.Dialogs.NaruszenieDialog>(dialog);
                    Assert.Same(main.Context, ((Aml.View.Dialogs.NaruszenieDialog)dialog).Context);
                    main.Close();
                }
            });
        }

        [Fact]
        public void TheAuditLogModuleListsTheLogsOfTheChosenDates()
        {
            EnsureUser();
            var context = new ContextApp(null);
            context.InitDbSession(Connection());
            var day = new DateTime(2001, 1, 1).AddDays(new Random().Next(3000));
            var message = Guid.NewGuid().ToString("N");
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(new AudytLogs { LogDate = day.AddHours(10), DocsCount = 3, Message = message });
                context.DbSession.Save(new AudytLogs { LogDate = day.AddDays(-3), DocsCount = 1, Message = message });
                tx.Commit();
            }

            RunOnUiThread(() =>
            {
                using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                {
                    Assert.Contains(ModulesName.LOGI_AUDYTU, main.Modules.Select(m => m.Name));
                    main.Show();
                    Application.DoEvents();
                    var view = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.LOGI_AUDYTU));
                    Application.DoEvents();
                    Field<DateEdit>(view, "dataOdEdit").DateTime = day;
                    Field<DateEdit>(view, "dataDoEdit").DateTime = day;

                    FindItem(main, "Pobierz dane").PerformClick();
                    Application.DoEvents();
                    var rows = Field<BindingSource>(view, "audytLogsBindingSource").Cast<AudytLogs>().Where(l => l.Message == message).ToList();
                    Assert.Single(rows);
                    Assert.Equal(3, rows[0].DocsCount);
                    main.Close();
                }
            });
        }

        [Fact]
        public void ARoleMadeFromTheMainWindowGivesItsUserItsModules()
        {
            EnsureUser();
            var nazwa = "Księgowa " + Guid.NewGuid().ToString("N").Substring(0, 8);
            List<string> wybrane = null;
            RunOnUiThread(() =>
            {
                using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                {
                    main.Show();
                    Application.DoEvents();
                    wybrane = main.Modules.Select(m => m.Name).Where(n => n != "Dashboard").Distinct().Take(3).ToList();
                    using (OnOpen<RulesDialog>(dialog =>
                    {
                        Field<TextEdit>(dialog, "txtNazwa").Text = nazwa;
                        Field<TextEdit>(dialog, "txtOpis").Text = "Obsługa klientów";
                        var view = (GridView)Field<GridControl>(dialog, "gridControl1").MainView;
                        // A tick in the Zezwól column of each chosen module.
                        foreach (var row in Enumerable.Range(0, view.RowCount).Select(i => (UserModuleInfo)view.GetRow(i)))
                            row.BoolAccess = wybrane.Contains(row.Name);
                        Field<SimpleButton>(dialog, "okButton").PerformClick();
                    }))
                    {
                        Assert.Equal(DialogResult.OK, main.OpenRule(null));
                    }
                    Assert.Contains(Field<NavBarGroup>(main, "adminGroup").ItemLinks, l => l.Caption == "Uprawnienie: " + nazwa);
                    main.Close();
                }
            });
            Assert.Equal(3, wybrane.Count);

            var context = new ContextApp(null);
            context.InitDbSession(Connection());
            var user = new Users { Name = "ksiegowa_" + Guid.NewGuid().ToString("N").Substring(0, 8), Rules = context.DbSession.Query<Rules>().Single(r => r.Name == nazwa) };
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(user);
                tx.Commit();
            }
            RunOnUiThread(() =>
            {
                // The user's database login is checked by AppStart.CheckUser (WrongPasswordIsRefused); past it the
                // user signs in as AppStart.Login signs in.
                using (var main = new MainForm())
                {
                    var signedIn = new ContextApp(main);
                    signedIn.InitDbSession(Connection());
                    signedIn.InitLoginUser(signedIn.DbSession.Get<Users>(user.ID));
                    signedIn.LoadLicencja();
                    main.Init(signedIn);
                    Assert.Equal(wybrane.OrderBy(n => n), main.Modules.Select(m => m.Name).Distinct().OrderBy(n => n));
                }
            });
        }

        /// <summary>
        /// Five background tasks made in WorkerDataDialog and due on the same minute run together on the minute timer,
        /// each through a session of its own: the absence report and the EOD mail go out, the recurring service is
        /// booked, the MT940 statement and the e-ZLA certificate are downloaded; the absence task's log opens.
        /// </summary>
        [Fact]
        public void FiveBackgroundTasksMadeFromTheMainWindowRunTogetherOnTheMinuteTimerAndTheAbsenceReportsLogOpens()
        {
            EnsureUser();
            var store = Path.Combine(Path.GetTempPath(), "start_smtp_" + Guid.NewGuid().ToString("N"));
            var zadanie = "Zadanie " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var pracownik = "Jan Urlopowy " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var odbiorca = "Maria Kierownik " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var nrKonta = "7810901014" + new Random().Next(10000000, 99999999) + "00000001";
            var poprzedniFk = AppLoader.LoadProgramFkTyp();
            var context = new ContextApp(null);
            context.InitDbSession(Connection());
            var s = context.DbSession;
            var kierownik = new Users { Name = "kierownik_" + Guid.NewGuid().ToString("N").Substring(0, 8), ImieNazwisko = odbiorca, Email = "kierownik@biuro.example" };
            var urlop = new NieobecnosciPrac
            {
                Pracownik = new Users { Name = "pracownik_" + Guid.NewGuid().ToString("N").Substring(0, 8), ImieNazwisko = pracownik },
                Powod = NieobecnoscPowod.Urlop,
                Opis = "wypoczynkowy",
                StartDate = DateTime.Today.AddDays(-1),
                EndDate = DateTime.Today.AddDays(2)
            };
            // The client: a recurring service, an MT940 account and e-ZLA downloads, daily by the default schedules.
            var klient = new Kontrahenci
            {
                Nazwa = "Warsztat " + zadanie, PritenoLogin = "knt_" + Guid.NewGuid().ToString("N").Substring(0, 8), NIP = ZeusTests.UniqueNip(), Aktywny = true,
                Users = kierownik, OpiekunKadry = kierownik, Mt940Enable = true, Mt940AutoDownload = true,
                AutoZlaDownload = true, LoginEZLA = zadanie.Replace(" ", ""), HasloELZA = Converters.Encrypt("haslo1"), HasloZipELZA = Converters.Encrypt("zip1")
            };
            var usluga = new UslugaCykliczna { Klient = klient, Usluga = new Cennik { Nazwa = "Prowadzenie KPiR", Wartosc = 300m, Aktywne = true }, Kwota = 30000 };
            var harmonogram = new Harmonogram { Nazwa = "Codziennie", TypHarmonogramu = TypHarmonogramu.Mt940, HarmonogramFreq = HarmonogramFreq.Daily };
            var eod = new EODToAccept { Uzytkownik = kierownik, Note = zadanie };
            using (var tx = s.BeginTransaction())
            {
                s.Save(kierownik);
                s.Save(urlop.Pracownik);
                s.Save(urlop);
                s.Save(klient);
                s.Save(usluga.Usluga);
                s.Save(usluga);
                s.Save(harmonogram);
                s.Save(eod);
                tx.Commit();
            }
            // The MT940 and e-ZLA tasks log in to the office's FK program (Optima) as the task's operator.
            AppLoader.UpdateTypProgramuFK(ProgramFKTyp.ASTERIA_FK);
            CDNBase.Instalacja.Biezaca.DodajOperatora("ZADANIA", "tajne");
            var uzytkownik = s.Query<Users>().Single(u => u.Name == Db.Username);

            string log = null;
            try
            {
                using (var smtp = new SmtpStub(store, 0))
                using (var mt940 = new Mt940Host(Path.Combine(store, "mt940"), "http://127.0.0.1:18798/api/", Mt940Host.DefaultUser, Mt940Host.DefaultPassword))
                using (var ezla = new SerwerEZla("http://127.0.0.1:18196/"))
                using (new UstawienieProgramu(KonfiguracjaField.Def_Mt940_Harmonogram.ToString(), harmonogram.ID.ToString()))
                using (new UstawienieProgramu(KonfiguracjaField.DefaultHarmonogram.ToString(), harmonogram.ID.ToString()))
                using (new UstawienieProgramu("MailSystem",
                    "<MailSytemItem><MailSetting><Host>127.0.0.1</Host><Port>" + smtp.Port + "</Port><From>biuro@biuro.example</From></MailSetting>" +
                    "<Nieobecnosci>true</Nieobecnosci><NieobecnosciSendMailList>" + kierownik.ID + "</NieobecnosciSendMailList>" +
                    "<AktywnoscKlientaAllCheck>true</AktywnoscKlientaAllCheck><AktywnoscAllSendMailList>" + kierownik.ID + "</AktywnoscAllSendMailList></MailSytemItem>"))
                {
                    mt940.AddKlient("BIURO", klient.PritenoLogin);
                    var kontoId = mt940.AddKonto(klient.PritenoLogin, nrKonta, "Bank Testowy", new DateTime(2030, 1, 1));
                    mt940.AddOperacja(nrKonta, DateTime.Today.AddDays(-1), 123400, "Zapłata FV 7/2024", "Hurtownia", "PL11109010140000300200000002");
                    Mt940.Api.Constants.URL = "http://127.0.0.1:18798/api";
                    Mt940.Api.Constants.ExpDate = DateTime.MinValue;
                    EZlaApi.Adres = "http://127.0.0.1:18196/";
                    ezla.DodajKonto(klient.LoginEZLA, "haslo1", "zip1", klient.NIP);
                    ezla.DodajDokument(klient.LoginEZLA, ZeusTests.Zaswiadczenie("ZY", 7654321, "85041212345", "Jan", "Kowalski", DateTime.Today.AddDays(-1), 5));
                    using (var tx = s.BeginTransaction())
                    {
                        s.Save(new KontoMt940 { Klient = klient, NrKonta = nrKonta, Mt940Id = kontoId, NazwaBanku = "Bank Testowy", DataUdostepnienia = DateTime.Today, DataWaznosciZgod = new DateTime(2030, 1, 1), AutoDownload = true });
                        tx.Commit();
                    }
                    // The signed-in user's mail account, which the EOD report sends through.
                    UserConfigWrapper.SaveConfigValue(UserConfigKey.SMTPServer, uzytkownik, "127.0.0.1");
                    UserConfigWrapper.SaveConfigValue(UserConfigKey.SMTPPort, uzytkownik, smtp.Port);
                    UserConfigWrapper.SaveConfigValue(UserConfigKey.SMTPNadawca, uzytkownik, "biuro@biuro.example");

                    RunOnUiThread(() =>
                    {
                        using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                        {
                            main.Show();
                            Application.DoEvents();
                            foreach (var klasa in new[] { "AutoMailWorker", "EODReportWorker", "MeltalixMainWorker", "Mt940DownloaderWorker", "EzwolnieniaAutoWorker" })
                                NoweZadanie(main, klasa, zadanie + " " + klasa);
                            Assert.Contains(Field<NavBarGroup>(main, "adminGroup").ItemLinks, l => l.Caption == "Zadanie: " + zadanie + " AutoMailWorker");

                            // The minute timer, its first tick sooner.
                            var timer = Field<System.Windows.Forms.Timer>(main, "workersTimer");
                            timer.Tick += (o, e) => timer.Interval = 60000;
                            timer.Interval = 500;
                            var koniec = DateTime.Now.AddSeconds(100);
                            while (DateTime.Now < koniec && Zakonczone(zadanie) < 5)
                            {
                                Application.DoEvents();
                                Thread.Sleep(50);
                            }
                            Assert.Equal(5, Zakonczone(zadanie));

                            using (OnOpen<ShowLogsDialog>(dialog =>
                            {
                                Field<LookUpEdit>(dialog, "itemEdit").EditValue = "AutoMailWorker";
                                Field<SimpleButton>(dialog, "simpleButton1").PerformClick();
                                log = Field<MemoEdit>(dialog, "logsEdit").Text;
                                dialog.Close();
                            }))
                            {
                                main.OpenWorkerLogs();
                            }
                            main.Close();
                        }
                    });

                    var mail = smtp.Messages().Single(m => OfficeTests.Body(m).Contains(pracownik));
                    Assert.Contains("X-Envelope-To: <kierownik@biuro.example>", mail);
                    var body = OfficeTests.Body(mail);
                    Assert.Contains(odbiorca, body);
                    Assert.Contains("Urlop (wypoczynkowy)", body);
                    Assert.Contains(DateTime.Now.DateToString(), body);
                    Assert.Contains(smtp.Messages(), m => m.Contains("X-Envelope-To: <kierownik@biuro.example>") && OfficeTests.Body(m).Contains("Masz do zatwierdzenia 1 dokumentów"));
                    // The summary activity report goes to the same user's address.
                    Assert.Contains("X-Envelope-To: <kierownik@biuro.example>", smtp.Messages().Single(m => OfficeTests.Body(m).Contains("Wszyscy użytkownicy")));
                }
                Assert.Contains("Wysłano e-mail \"Nieobecności\" na adres [kierownik@biuro.example, " + odbiorca + "]", log);
                using (var session = DbCore.GetCurrentSession())
                {
                    Assert.DoesNotContain(session.Query<WorkerHistory>().Where(h => h.WorkerData.FrienldyName.StartsWith(zadanie)).ToList(), h => h.IsError);
                    Assert.True(session.Get<EODToAccept>(eod.ID).IsSendMail);
                    Assert.Equal(300m, session.Query<RejestrCzynnosciKnt>().Single(r => r.Kontrahenci.ID == klient.ID).CenaJedn);
                    Assert.Equal(123400, session.Query<Mt940BankTransaction>().Single(t => t.KontoMt940.Klient.ID == klient.ID).Kwota);
                    Assert.Equal("7654321", session.Query<ZusZwolnienie>().Single(z => z.Klient.ID == klient.ID).NumerZwolnienia);
                }
            }
            finally
            {
                using (var tx = s.BeginTransaction())
                {
                    UsunZadania(s, zadanie);
                    s.CreateQuery("delete UserConfig where User.ID = :id and Klucz in (:klucze)").SetInt32("id", uzytkownik.ID)
                        .SetParameterList("klucze", new[] { UserConfigKey.SMTPServer, UserConfigKey.SMTPPort, UserConfigKey.SMTPNadawca }).ExecuteUpdate();
                    klient.Aktywny = false;
                    s.Delete(usluga);
                    s.Delete(urlop);
                    tx.Commit();
                }
                AppLoader.UpdateTypProgramuFK(poprzedniFk);
                context.CloseDb();
                if (Directory.Exists(store))
                    Directory.Delete(store, true);
            }
        }

        /// <summary>
        /// A background task made from the main window's "Nowe zadanie w tle" (WorkerDataDialog): on, daily from
        /// midnight, weekends too, logging in to the FK program as the operator ZADANIA.
        /// </summary>
        internal static void NoweZadanie(MainForm main, string klasa, string nazwa)
        {
            using (OnOpen<WorkerDataDialog>(dialog =>
            {
                Field<LookUpEdit>(dialog, "autoServicesEdit").EditValue = klasa;
                Field<TextEdit>(dialog, "nameEdit").Text = nazwa;
                Field<CheckEdit>(dialog, "serviceOnCheck").Checked = true;
                Field<CheckEdit>(dialog, "runWeekendCheck").Checked = true;
                Field<TextEdit>(dialog, "loginEdit").Text = "ZADANIA";
                Field<TextEdit>(dialog, "passEdit").Text = "tajne";
                Field<SimpleButton>(dialog, "okButton").PerformClick();
            }))
            {
                Assert.Equal(DialogResult.OK, main.OpenWorker(null));
            }
        }

        /// <summary>
        /// Deletes the tasks of that name with their runs.
        /// </summary>
        internal static void UsunZadania(NHibernate.ISession s, string zadanie)
        {
            foreach (var worker in s.Query<WorkerData>().Where(w => w.FrienldyName.StartsWith(zadanie)).ToList())
            {
                foreach (var history in worker.WorkerHistory.ToList())
                    s.Delete(history);
                worker.WorkerHistory.Clear();
                foreach (var klienta in s.Query<WorkerKlientHistory>().Where(h => h.WorkerData == worker).ToList())
                    s.Delete(klienta);
                s.Delete(worker);
            }
        }

        /// <summary>
        /// How many tasks of that name have run (their runs are recorded).
        /// </summary>
        internal static int Zakonczone(string zadanie)
        {
            using (var session = DbCore.GetCurrentSession())
            {
                return session.Query<WorkerData>().Count(w => w.FrienldyName.StartsWith(zadanie) && w.LastRun != null);
            }
        }

        [Fact]
        public void TheRepositoryTaskSetOnItsScreenSendsTheClientsVatDeclarationAndSalesRegisterOnTheMinuteTimer()
        {
            EnsureUser();
            var store = Path.Combine(Path.GetTempPath(), "repozytorium_" + Guid.NewGuid().ToString("N").Substring(0, 12));
            var firma = "Repo " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var nip = "52" + new Random().Next(10000000, 99999999);
            var okres = DateTime.Today.AddMonths(-1);
            var poprzedniFk = AppLoader.LoadProgramFkTyp();
            var context = new ContextApp(null);
            context.InitDbSession(Connection());
            var host = new MeltalixServices.ServicesHost(store, MeltalixServices.ServicesHost.DefaultPrefix);
            try
            {
                // The office keeps its clients' books in Optima; the client's company holds last month's sale of
                // 1000,00 + 230,00 VAT, a purchase of 100,00 + 23,00 VAT and its VAT-7 with 207,00 to pay.
                var baza = CDNBase.Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
                baza.Konfiguracja.set_Value("FirmaNIP", nip);
                CDNBase.Instalacja.Biezaca.DodajOperatora("REPO", "tajne");
                var program = (Fk.Priteno.PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, "REPO", "tajne", firma);
                var knt = BiuroOptima.Kontrahent(program, "HURTPAP", "Hurtownia Papieru Sp. z o.o.", "5260001246");
                foreach (var (typ, rejestr, numer, netto) in new[] { (TypRejestru.Sprzedaz, "SPRZEDAŻ", "FS/3/2024", 1000m), (TypRejestru.Zakup, "ZAKUP", "FZ/8/2024", 100m) })
                {
                    var rvat = new RejestrVatItem
                    {
                        Kontrahent = knt,
                        TypRejestru = typ,
                        Rejestr = rejestr,
                        NumerDokumentu = numer,
                        DataWystawienia = okres,
                        DataOperacji = okres,
                        OkresVatRokMies = okres.Year * 100 + okres.Month,
                        RozliczacWDeklaracjiVat = true
                    };
                    rvat.Pozycje.Add(new PozycjaRejestruItem(program.NazwyStawekVat) { IDStawkaVat = program.StawkaVatBySymbol(StawkaVatSymbol.Stawka23).ID, Netto = netto, VAT = netto * 0.23m });
                    var creator = program.GetRvatCreator();
                    Assert.True(creator.Create(rvat), creator.Error);
                }
                var deklaracje = (CDNBase.ICollection)program.Sesja.CreateObject("CDNDeklaracje.Deklaracje");
                var vat7 = (CDNDeklaracje.IDeklaracja2)deklaracje.AddNew();
                vat7.TypDeklar = CDNDeklaracje.TypDeklarEnum.VAT_7;
                vat7.Rok = okres.Year;
                vat7.Miesiac = okres.Month;
                vat7.set_Wartosc("SprzedazVatRazem", 230m);
                vat7.set_Wartosc("VatOdliczonyRazem", 23m);
                vat7.set_Wartosc("VatDoZaplaty", 207m);
                vat7.Policz();
                program.Sesja.Save();
                LoginFkCore.Logout(program);

                AppLoader.UpdateTypProgramuFK(ProgramFKTyp.ASTERIA_FK);
                using (var tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(new Kontrahenci { Nazwa = firma, NIP = nip, PritenoLogin = firma, Aktywny = true });
                    // The task of an earlier run has run already today: its schedule starts anew.
                    context.DbSession.CreateQuery("update WorkerData set LastRun = null where Name = 'RepositorySynchro'").ExecuteUpdate();
                    tx.Commit();
                }

                RunOnUiThread(() =>
                {
                    using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                    using (var closer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        main.Show();
                        Application.DoEvents();
                        closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList().ForEach(f => f.Close());
                        closer.Start();

                        // The screen: the task on, daily from midnight, weekends too, Optima's operator, with the sales registers.
                        var typ = typeof(Common.Core.View.Configuration.Controls.RepositorySynchroConfigViewcs);
                        var link = Field<DevExpress.XtraNavBar.NavBarControl>(main, "navBar").Groups.Cast<DevExpress.XtraNavBar.NavBarGroup>()
                            .SelectMany(g => g.ItemLinks.Cast<DevExpress.XtraNavBar.NavBarItemLink>()).Single(l => Equals(l.Item.Tag, typ));
                        var okno = main.OpenConfiguration(typ, link.Caption);
                        var ekran = okno.Controls.OfType<Common.Core.View.Configuration.Controls.RepositorySynchroConfigViewcs>().Single();
                        var harmonogram = Field<Common.Core.View.Controls.SchedulerControl>(ekran, "schedulerControl1");
                        Field<ToggleSwitch>(harmonogram, "activeToggle").Checked = true;
                        Field<SpinEdit>(harmonogram, "freqEdit").Value = 1;
                        Field<TimeEdit>(harmonogram, "startTimeEdit").Time = DateTime.Today;
                        Field<CheckEdit>(harmonogram, "runWeekendCheck").Checked = true;
                        Field<TextEdit>(harmonogram, "loginEdit").Text = "REPO";
                        Field<TextEdit>(harmonogram, "passEdit").Text = "tajne";
                        Field<CheckEdit>(ekran, "sendSprzedazCheck").Checked = true;
                        Field<SimpleButton>(ekran, "saveButton").PerformClick();
                        okno.Close();

                        // The minute timer's run.
                        Field<WorkersRunner>(main, "workers").RunDue();
                        var koniec = DateTime.Now.AddMinutes(10);
                        while (DateTime.Now < koniec && !Zakonczone())
                        {
                            Application.DoEvents();
                            Thread.Sleep(500);
                        }
                        Assert.True(Zakonczone(), "the task did not end");
                        closer.Stop();
                        main.Close();
                    }
                });

                var deklaracja = Assert.Single(host.DeklaracjeKlienta("MeltalixService", nip));
                Assert.Equal("updateCustomerVAT", (string)deklaracja.Attribute("rodzaj"));
                Assert.Equal(okres.Year.ToString(), (string)deklaracja.Element("year"));
                Assert.Equal(okres.Month.ToString(), (string)deklaracja.Element("period"));
                Assert.Equal(207m, decimal.Parse((string)deklaracja.Element("vat"), new CultureInfo("pl-PL")));

                // The sale is in the client's repository, the purchase is not.
                var dokument = Assert.Single(host.DokumentyKlienta("MeltalixService", nip));
                Assert.Equal("FS/3/2024", (string)dokument.Element("doc_number"));
                Assert.Equal("SPRZEDAŻ", (string)dokument.Element("register_name"));
                Assert.Equal("5260001246", (string)dokument.Element("nip"));
                Assert.Equal(1230m, decimal.Parse((string)dokument.Element("total_gross")));

                // The task's log, where WorkerCore keeps it for the task's name.
                var log = new WorkerCore();
                log.Init(context, context.DbSession, true, 0, "RepositorySynchro", "Test");
                log.DoWork();
                var tekst = File.ReadAllText(log.Log.FilePath);
                Assert.Contains($"[{firma}] VAT {okres:MM}-{okres.Year}: Wysłano deklaracje VAT", tekst);
                Assert.Contains($"[{firma}] Rejestr sprzedaży SPRZEDAŻ FS/3/2024: wysłano do repozytorium (id {(string)dokument.Attribute("id")})", tekst);
                Assert.Contains($"[{firma}] Wysłano deklaracji: 1 z 1, dokumentów sprzedaży: 1", tekst);
            }
            finally
            {
                // Left on, the task would run on the minute timer of every later main window.
                context.DbSession.CreateQuery("update WorkerData set Active = false where Name = 'RepositorySynchro'").ExecuteUpdate();
                AppLoader.UpdateTypProgramuFK(poprzedniFk);
                host.Dispose();
                Directory.Delete(store, true);
                context.CloseDb();
            }

            bool Zakonczone()
            {
                using (var session = DbCore.GetCurrentSession())
                {
                    return session.Query<WorkerData>().Any(q => q.Name == "RepositorySynchro" && q.LastRun != null);
                }
            }
        }
    }
}
