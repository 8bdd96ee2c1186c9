using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Enums;
using Common.Functions;
using Common.Repository;
using Common.Settings;
using Mailer;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.Worker;
using Meltalix.DB;
using Meltalix.DB.Model;
using MeltalixServices;
using Npgsql;
using NHibernate.Linq;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The program's running state (031 ContextApp) on the test database, the licence check against the stand-in of
    /// the maker's service (stubs/MeltalixServices, which refuses every licence call), the worker framework, and
    /// mail through the stand-in SMTP server.
    /// </summary>
    public class BusinessTests : IDisposable
    {
        private readonly string store = Path.Combine(Path.GetTempPath(), "business_" + Guid.NewGuid().ToString("N").Substring(0, 12));
        private readonly ServicesHost host;

        public BusinessTests()
        {
            // The service addresses (031 Properties.Settings) point at this prefix.
            host = new ServicesHost(store, ServicesHost.DefaultPrefix);
        }

        public void Dispose()
        {
            host.Dispose();
            Directory.Delete(store, true);
        }

        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// A ContextApp connected as the program connects: a connection item of the settings, through DbCore.
        /// </summary>
        private static ContextApp NewContext()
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
            Assert.Equal("Test", context.ConnectionName);
            return context;
        }

        /// <summary>
        /// A user with a role and a current salary of 36 per hour, read back through the context's session.
        /// </summary>
        private static Users NewUser(ContextApp context)
        {
            int id;
            using (var session = DbCore.GetCurrentSession())
            using (var tx = session.BeginTransaction())
            {
                var rules = new Rules { Name = "Administrator" };
                session.Save(rules);
                var user = new Users { Name = Unique("user_"), Email = "pracownik@biuro.example", Rules = rules };
                session.Save(user);
                session.Save(new WynagrodzeniePrac { User = user, DataOd = DateTime.Today.AddYears(-1), DataDo = DateTime.Today.AddMonths(-1), Kwota = 18 });
                session.Save(new WynagrodzeniePrac { User = user, DataOd = DateTime.Today.AddMonths(-1), Kwota = 36 });
                tx.Commit();
                id = user.ID;
            }
            return context.DbSession.Get<Users>(id);
        }

        [Fact]
        public void LoggedInUserGetsTheLicenceOfTheConfigurationTableAndTheRefusingServiceEndsTheCheck()
        {
            var context = NewContext();
            try
            {
                var user = NewUser(context);
                context.InitLoginUser(user);
                Assert.Same(user, context.LoginUser);
                Assert.True(context.IsAdmin);
                Assert.Equal(0.01m, context.Vars.KosztPracowniczySek);

                // The state a licence check leaves behind (LicenseValidator.CommitLicense): the licence ends in three
                // days, for more than 50 clients.
                var koniec = DateTime.Today.AddDays(3);
                KonfiguracjaTableHelper.DataLicencji = koniec.DateToString();
                KonfiguracjaTableHelper.LimitKlientow = 60;
                context.LoadLicencja();

                Assert.Equal(koniec, context.Licencja.KoniecLinecji);
                Assert.Equal(60, context.Licencja.LimitKlientow);
                Assert.Equal(LicenseType.ABO_FULL, context.Licencja.TypLicencji);
                Assert.True(context.Vars.ZeusAccess);

                // Within a week of the end the licence is checked on the service, which refuses.
                var validator = new LicenseValidator(context);
                var ex = Assert.ThrowsAny<Exception>(() => validator.LicenseValidate());
                Assert.Contains("licencji", ex.Message);
                Assert.False(validator.CloseApp);
                Assert.Single(host.Stored("MeltalixService", "getMeltalixSessionKey"));
                Assert.Equal(koniec, context.Licencja.KoniecLinecji);
            }
            finally
            {
                context.CloseDb();
            }
        }

        /// <summary>
        /// A job of the scheduler: reports one line for the client and records its run for it.
        /// </summary>
        public class TestWorker : WorkerCore, IWorker
        {
            public Kontrahenci Klient { get; set; }
            public int DaysBefore { get; private set; }
            public List<WorkerInfoReport> Report => reportInfo;

            public override WorkerResult DoWork()
            {
                var result = new WorkerResult();
                base.DoWork();
                var harmonogram = new Harmonogram { Nazwa = "Codziennie", HarmonogramFreq = HarmonogramFreq.Daily };
                if (CanExecute(harmonogram, Klient, out int daysBefore))
                {
                    DaysBefore = daysBefore;
                    Log.Info("Klient " + Klient.PritenoLogin);
                    AddReport(context.LoginUser, Klient, "Pobrano 1 dokument");
                    AddLastWorkerExecute(Klient, true);
                }
                result.Success = true;
                return result;
            }
        }

        [Fact]
        public void WorkerRunsThroughTheFrameworkAndRecordsItsRun()
        {
            var context = NewContext();
            try
            {
                context.InitLoginUser(NewUser(context));
                var name = Unique("worker_");
                var workers = new WorkerMain(context);
                workers.AddEditWorker(name, typeof(TestWorker).Assembly.GetName().Name, typeof(TestWorker).FullName, 1, new TimeSpan(2, 30, 0), true, false, "", "", FreqType.Daily, false);
                var data = workers.GetWorker(name);

                var klient = new Kontrahenci { Nazwa = "Klient", NIP = "1234567890", PritenoLogin = Unique("knt_"), Aktywny = true };
                using (var tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(klient);
                    tx.Commit();
                }

                // As the scheduler runs a job: created from its record, given the state, started.
                var type = Type.GetType(data.ClassName + ", " + data.AssemblyName);
                IWorker worker = (IWorker)Activator.CreateInstance(type);
                ((TestWorker)worker).Klient = klient;
                var events = new List<WorkerEventArgs>();
                worker.WorkerEvent += (s, e) => events.Add(e);
                worker.Init(context, context.DbSession, true, data.ID, name, "Test");

                var result = worker.Start();

                Assert.True(result.Success, worker.Error);
                Assert.Null(worker.Error);
                Assert.Equal(new[] { false, true }, events.Select(e => e.Finished));
                Assert.Equal(1, ((TestWorker)worker).DaysBefore);
                Assert.Equal("Pobrano 1 dokument", ((TestWorker)worker).Report.Single().Message);
                Assert.Contains("Klient " + klient.PritenoLogin, File.ReadAllText(worker.Log.FilePath));

                using (var session = DbCore.GetCurrentSession())
                {
                    var saved = session.Get<WorkerData>(data.ID);
                    Assert.NotNull(saved.LastRun);
                    Assert.False(saved.WorkerHistory.Single().IsError);
                    Assert.True(session.Query<WorkerKlientHistory>().Single(q => q.WorkerData.ID == data.ID && q.Klient.ID == klient.ID).Success);
                }

                // Daily: once run for the client today, the second run leaves it out.
                ((TestWorker)worker).Report.Clear();
                Assert.True(worker.Start().Success);
                Assert.Empty(((TestWorker)worker).Report);
            }
            finally
            {
                context.CloseDb();
            }
        }

        [Fact]
        public void MailServiceSendsThroughTheConfiguredSmtpServer()
        {
            using (var smtp = new SmtpStub(Path.Combine(store, "smtp"), 0))
            {
                var setting = new MailSetting { Host = "127.0.0.1", Port = smtp.Port, From = "biuro@biuro.example" };
                new MailService(setting).Send("Raport", "<p>Zaimportowano 2 pozycje</p>", null, "klient@klient.example", "");

                var mail = smtp.Messages().Single();
                Assert.Contains("X-Envelope-To: <klient@klient.example>", mail);
                Assert.Contains("Subject: Raport", mail);
                Assert.Contains("biuro@biuro.example", mail);
            }

            Assert.Throws<Exception>(() => new MailService(new MailSetting()).Send("Raport", "x", null, "klient@klient.example"));
        }

        [Fact]
        public void ENadawcaCallReachesTheLocalService()
        {
            var api = new ENadawcaApi("login", "haslo");
            var errors = api.Api.clearEnvelopeByGuids(new[] { "guid-1" }, 0, false);

            Assert.Null(errors);
            Assert.Contains("guid-1", host.Stored("ENadawca", "clearEnvelopeByGuids").Single());
        }
        [Fact]
        public void RepositoryTaskSendsTheVatDeclarationOfTheClientsInsertGtCompany()
        {
            const string serwerGt = "Host=127.0.0.1;Port=5432;Username=meltalix;Password=meltalix";
            var programTyp = ContextApp.PROGRAM_TYP;
            var context = NewContext();
            var firma = "Repo" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var nip = "52" + new Random().Next(10000000, 99999999);
            var okres = DateTime.Today.AddMonths(-1);
            var od = new DateTime(okres.Year, okres.Month, 1);
            try
            {
                // The client's InsERT GT company holds last month's JPK_V7M with 1150,00 of VAT to pay.
                ContextApp.PROGRAM_TYP = ProgramFKTyp.INSERT_FK;
                InsERT.GT.SerwerGT.UtworzPodmiot(serwerGt, firma, "Piekarnia Repo Sp. z o.o.", nip, 2);
                using (var cn = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(serwerGt) { Database = firma }.ConnectionString))
                using (var cmd = new NpgsqlCommand(
                    "insert into dekl_Wersja (dw_Id, dw_DeklNazwa, dw_WersjaOryg, dw_TypDeklaracji, dw_Zalacznik, dw_Programy) values (1, 'JPK-V7M', 1, 0, false, 16);" +
                    "insert into dekl__Ewid (de_Id, de_idWzorca, de_Okres, de_OkresOd, de_OkresDo, de_NazwaObiektu, de_DoZaplaty, de_DoPrzeniesienia, de_DataAktualizacji) " +
                    "values (1, 1, @okres, @od, @do, @firma, 1150, 0, @do);" +
                    "insert into jpk_Plik (jpk_Id, jpk_Nazwa, jpk_Rodzaj, jpk_Typ, jpk_OkresOd, jpk_OkresDo, jpk_DataWygenerowania, jpk_IdDeklaracji) " +
                    "values (1, 'JPK_V7M', 2, 9, @od, @do, @do, 1)", cn))
                {
                    cn.Open();
                    cmd.Parameters.AddWithValue("okres", new System.Globalization.CultureInfo("pl-PL").DateTimeFormat.MonthNames[okres.Month - 1] + " " + okres.Year);
                    cmd.Parameters.AddWithValue("od", od);
                    cmd.Parameters.AddWithValue("do", od.AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("firma", firma);
                    cmd.ExecuteNonQuery();
                }

                var s = context.DbSession;
                var ustawienia = new InsertSetting { Server = "127.0.0.1", UserID = "meltalix", Password = Converters.Encrypt("meltalix") };
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.wynik_dane_logowania_insert, ustawienia.ToJson(), s);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.zapamietaj_dane_logowania_insert, true, s);
                WorkerData zadanie;
                using (var tx = s.BeginTransaction())
                {
                    s.Save(new Kontrahenci { Nazwa = "Piekarnia Repo Sp. z o.o.", NIP = nip, PritenoLogin = firma, Aktywny = true });
                    zadanie = new WorkerData
                    {
                        Name = Unique("Repozytorium_"),
                        AssemblyName = typeof(RepositoryAutoSenderWorker).Assembly.GetName().Name,
                        ClassName = typeof(RepositoryAutoSenderWorker).FullName,
                        AddDate = DateTime.Now,
                        UserAdd = "test",
                        EditUser = "test",
                        UserFk = string.Empty,
                        PassFk = Converters.Encrypt(string.Empty)
                    };
                    s.Save(zadanie);
                    tx.Commit();
                }

                var worker = new RepositoryAutoSenderWorker();
                worker.Init(context, s, true, zadanie.ID, zadanie.Name, context.ConnectionName);
                Assert.True(worker.Start().Success, worker.Error);

                var deklaracja = Assert.Single(host.DeklaracjeKlienta("MeltalixService", nip));
                Assert.Equal("updateCustomerVAT", (string)deklaracja.Attribute("rodzaj"));
                Assert.Equal(okres.Year.ToString(), (string)deklaracja.Element("year"));
                Assert.Equal(okres.Month.ToString(), (string)deklaracja.Element("period"));
                Assert.Equal(1150m, decimal.Parse((string)deklaracja.Element("vat"), new System.Globalization.CultureInfo("pl-PL")));
                Assert.Contains($"[{firma}] Wysłano deklaracji: 1 z 1", File.ReadAllText(worker.Log.FilePath));
            }
            finally
            {
                ContextApp.PROGRAM_TYP = programTyp;
                InsERT.GT.SerwerGT.UsunPodmiot(serwerGt, firma);
                context.CloseDb();
            }
        }
    }
}
