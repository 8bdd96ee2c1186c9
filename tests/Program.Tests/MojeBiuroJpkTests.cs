using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Common.Enums;
using Common.Functions;
using Common.JpkProgram;
using Common.JpkProgram.Creators;
using Common.MojeBiuro;
using Common.MojeBiuro.Class;
using Common.MojeBiuro.Creators;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using MojeBiuroServer;
using NHibernate;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The MojeBiuro adapter (071 with 058's REST client and creators) against the local stand-in of the service,
    /// and the built-in JPK program (055), whose contractors live in the program's own database.
    /// </summary>
    public class MojeBiuroJpkTests
    {
        private const string ApiKey = "klucz-api-testowy";
        private static readonly object connectLock = new object();
        private static bool connected;

        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static string NewNip() => new Random().Next(100000000, 999999999) + "1";

        /// <summary>
        /// What the adapters read of the running program's context: a session of the own database.
        /// </summary>
        private class TestContext : IContextApp
        {
            public ISession DbSession { get; } = DbCore.GetCurrentSession();
            public Users LoginUser => null;
            public void AddLog(string msg) { }
            public void AddLogEx(string msg, Exception ex) { }
            public void SendWzorceSoap(string nip, string dok) { }
        }

        private static void Connect()
        {
            lock (connectLock)
            {
                if (connected)
                    return;
                var db = new DbCore();
                // Another test class may be making the same tables at this moment; the second try finds them made.
                if (!db.CreateDbFactory(ConnectionString, false, false))
                    Assert.True(db.CreateDbFactory(ConnectionString, false, false), db.Error?.ToString());
                connected = true;
            }
        }

        /// <summary>
        /// The stand-in of the service on a free port of this machine, with the address and API key settings
        /// pointing at it.
        /// </summary>
        private static MojeBiuroHost StartService(string dir, params string[] companies)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var host = new MojeBiuroHost(dir, $"http://127.0.0.1:{port}/", ApiKey, companies);
            KonfiguracjaTableHelper.SetConfigValue(KonfiguracjaField.MB_ApiEndpoint, $"http://127.0.0.1:{port}");
            KonfiguracjaTableHelper.SetConfigValue(KonfiguracjaField.MB_ApiKey, Converters.Encrypt(ApiKey));
            return host;
        }

        /// <summary>
        /// As LoginFkCore.Login: FkInit makes the program and runs Init, then Zaloguj takes the company.
        /// </summary>
        private static IProgramFKClass LoginMojeBiuro(IContextApp context, string firma)
        {
            IProgramFKClass program = new MojeBiuroClass();
            program.Init(context);
            program.Zaloguj("", firma, "", "", false, null, out string err);
            Assert.True(string.IsNullOrEmpty(err), err);
            return program;
        }

        private static void InDir(Action<string> test)
        {
            var dir = Path.Combine(Path.GetTempPath(), Unique("mojebiuro_"));
            try
            {
                test(dir);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void MojeBiuroLoginAddsContractorAndReadsItBack()
        {
            Connect();
            InDir(dir =>
            {
                var firma = Unique("Firma ");
                var nip = NewNip();
                var context = new TestContext();
                using (StartService(dir, Unique("Inna firma "), firma))
                {
                    var program = LoginMojeBiuro(context, firma);
                    Assert.Contains(firma, program.FirmyAll);
                    Assert.Equal(firma, program.Firma.Nazwa1);
                    Assert.Contains(program.NazwyStawekVat, s => s.Nazwa == "23" && s.Wartosc == 23);
                    Assert.Empty(program.KontrahenciList);

                    var knt = new KontrahentItem("Hurtownia Papieru") { NIP = nip, Ulica = "Polna", NrDomu = "5", KodPocztowy = "00-950", Miejscowosc = "Warszawa", IsoCode = "PL" };
                    var creator = new PodmiotMojeBiuroCreator(program, context);
                    Assert.True(creator.Create(knt), creator.Error);
                    var added = (KontrahentItem)creator.ReturnObject;
                    Assert.NotEqual(0, added.ID);

                    // Read back from the service: a new login loads the contractors it stored.
                    program.Wyloguj();
                    program = LoginMojeBiuro(context, firma);
                    var read = (KontrahentItem)program.KontrahenciList.Single();
                    Assert.Equal(added.ID, read.ID);
                    Assert.Equal("Hurtownia Papieru", read.Nazwa);
                    Assert.Equal(nip, read.NIP);
                    Assert.Equal("Polna 5", read.Adres);
                    Assert.Equal("00-950", read.KodPocztowy);
                    Assert.Equal("Warszawa", read.Miejscowosc);
                    Assert.Equal("PL", read.Kraj);
                    Assert.True(program.KontrahentExistByNip(nip).Exist);
                }
            });
        }

        [Fact]
        public void MojeBiuroExpenseIsAddedAndReadByItsId()
        {
            Connect();
            InDir(dir =>
            {
                var firma = Unique("Firma ");
                var context = new TestContext();
                using (StartService(dir, firma))
                {
                    var program = LoginMojeBiuro(context, firma);
                    var creator = new MBWydatekCretor(program, context);
                    var expense = new Expense { Contractor = new Contractor { Name = "Stacja paliw", Nip = NewNip() } };
                    Assert.True(creator.Create(expense), creator.Error);
                    Assert.False(string.IsNullOrEmpty(creator.IdFk));

                    var read = (Expense)program.GetDocumentById(creator.IdFk);
                    Assert.Equal(expense.Id, read.Id);
                    Assert.Equal("Stacja paliw", read.Contractor.Name);

                    // The service refuses an expense whose contractor has no name and says which field is missing.
                    Assert.False(creator.Create(new Expense { Contractor = new Contractor { Nip = NewNip() } }));
                    Assert.Contains("name: Pole jest wymagane.", creator.Error);
                }
            });
        }

        [Fact]
        public void MojeBiuroRefusesAWrongApiKey()
        {
            Connect();
            InDir(dir =>
            {
                using (StartService(dir, Unique("Firma ")))
                {
                    KonfiguracjaTableHelper.SetConfigValue(KonfiguracjaField.MB_ApiKey, Converters.Encrypt("zly-klucz"));
                    var program = new MojeBiuroClass();
                    Assert.ThrowsAny<Exception>(() => program.Init(new TestContext()));
                }
            });
        }

        [Fact]
        public void JpkProgramCreatorSavesContractorInOwnDatabase()
        {
            Connect();
            var login = Unique("jpk_");
            var nip = NewNip();
            using (var session = DbCore.GetCurrentSession())
            using (var tx = session.BeginTransaction())
            {
                session.Save(new Kontrahenci { Nazwa = "Biuro " + login, NIP = NewNip(), PritenoLogin = login, Aktywny = true });
                tx.Commit();
            }

            var context = new TestContext();
            IProgramFKClass program = new JpkProgramClass();
            program.Init(context);
            Assert.Contains(login, program.Firmy);
            program.Zaloguj("", login, "", "", false, null, out string err);
            Assert.Equal("Biuro " + login, program.Firma.Nazwa1);

            var knt = new KontrahentItem("Sklep Jasiek") { Akronim = Unique("SKLEP"), NIP = nip, Ulica = "Długa", NrDomu = "7", NrLokalu = "2", KodPocztowy = "30-001", Miejscowosc = "Kraków", Poczta = "Kraków" };
            var creator = new PodmiotJpkMeltalixCreator(program);
            Assert.True(creator.Create(knt), creator.Error);
            Assert.NotEqual(0, knt.ID);

            using (var session = DbCore.GetCurrentSession())
            {
                var row = session.Get<KontrahentKlienta>(knt.ID);
                Assert.Equal("Sklep Jasiek", row.Nazwa);
                Assert.Equal(nip, row.NIP);
            }

            program.GetKontrahenci();
            var read = (KontrahentItem)program.KontrahenciList.Single(k => k.NIP == nip);
            Assert.Equal(knt.ID, read.ID);
            Assert.Equal(knt.Akronim, read.Akronim);
            Assert.Equal("Sklep Jasiek", read.Nazwa);
            Assert.Equal("Długa 7/2", read.UlicaNrDomuLokalu);
            Assert.Equal("Kraków", read.Miejscowosc);
            Assert.True(program.KontrahentKodExist(knt.Akronim));
        }
    }
}
