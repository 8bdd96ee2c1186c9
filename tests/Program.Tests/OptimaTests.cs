using System;
using System.Linq;
using Common.Enums;
using Fk.Priteno;
using Fk.Priteno.Classes;
using Fk.Priteno.Creators;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using Xunit;
using Instalacja = CDNBase.Instalacja;

namespace Program.Tests
{
    /// <summary>
    /// The Optima adapter (001) against the stand-in of Optima's COM libraries: login, a contractor and a VAT
    /// register entry made through the adapter's creators, read back through PritenoClass after a new login.
    /// </summary>
    public class OptimaTests
    {
        private const string Operator = "ADMIN";
        private const string Haslo = "tajne";
        private static readonly object connectLock = new object();
        private static bool connected;

        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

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
                if (!db.CreateDbFactory(ConnectionString, false, false))
                    Assert.True(db.CreateDbFactory(ConnectionString, false, false), db.Error?.ToString());
                connected = true;
            }
        }

        /// <summary>
        /// A company of the Optima installation, with its seal data in the configuration.
        /// </summary>
        private static string NowaFirma()
        {
            var firma = Unique("Firma ");
            var baza = Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
            baza.Konfiguracja.set_Value("F_PieczatkaNazwa_1", "Biuro Rachunkowe Saldo");
            baza.Konfiguracja.set_Value("FirmaNIP", "PL 526-000-12-46");
            baza.Konfiguracja.set_Value("F_PieczatkaMiejscowosc", "Kraków");
            Instalacja.Biezaca.DodajOperatora(Operator, Haslo);
            return firma;
        }

        /// <summary>
        /// As LoginFkCore.Login: FkInit makes the program and runs Init, then Zaloguj takes the company with the
        /// modules.
        /// </summary>
        private static PritenoClass Zaloguj(IContextApp context, string firma, string haslo, out string err)
        {
            var program = new PritenoClass();
            program.Init(context);
            program.Zaloguj(string.Empty, firma, Operator, haslo, false, new ModuleClass(program), out err);
            return program;
        }

        [Fact]
        public void OptimaLoginAddsContractorAndVatEntryAndReadsThemBack()
        {
            Connect();
            var context = new TestContext();
            var firma = NowaFirma();
            var nip = new Random().Next(100000000, 999999999) + "1";

            var program = Zaloguj(context, firma, Haslo, out string err);
            Assert.True(string.IsNullOrEmpty(err), err);
            Assert.Contains(firma, program.FirmyAll);
            Assert.Equal("Biuro Rachunkowe Saldo", program.Firma.Nazwa1);
            Assert.Equal("5260001246", program.Firma.NIP);
            Assert.Equal("Kraków", program.Firma.Miejscowosc);
            Assert.Contains("ZAKUP", program.RejestryZakup);
            Assert.Contains("SPRZEDAŻ", program.RejestrySprzedazy);
            Assert.Contains(program.NazwyStawekVat, s => s.Nazwa == "23.00 %" && s.Wartosc == 23);
            Assert.Contains("przelew", program.FormyPlatnosci);
            Assert.NotEmpty(program.KolumnyKPRZakup);
            Assert.Equal("PLN", program.WalutaDomyslna.Value);

            var knt = new KontrahentItem("Hurtownia Papieru Sp. z o.o.")
            {
                Akronim = "HURTPAP",
                NIP = nip,
                Ulica = "Polna",
                NrDomu = "5",
                KodPocztowy = "00950",
                Miejscowosc = "Warszawa"
            };
            var podmiotCreator = new PodmiotPritenoCreator(program, context);
            Assert.True(podmiotCreator.Create(knt), podmiotCreator.Error);
            Assert.NotEqual(0, knt.ID);

            var stawka = program.StawkaVatBySymbol(StawkaVatSymbol.Stawka23);
            var rvat = new RejestrVatItem()
            {
                Kontrahent = knt,
                TypRejestru = TypRejestru.Zakup,
                Rejestr = "ZAKUP",
                NumerDokumentu = "FV/17/03/2024",
                DataWystawienia = new DateTime(2024, 3, 15),
                DataOperacji = new DateTime(2024, 3, 14),
                DataZaplaty = new DateTime(2024, 3, 29),
                Termin = new DateTime(2024, 3, 29),
                FormaPlatnosci = "przelew",
                OkresVatRokMies = 202403,
                RozliczacWDeklaracjiVat = true
            };
            rvat.Pozycje.Add(new PozycjaRejestruItem(program.NazwyStawekVat) { IDStawkaVat = stawka.ID, Netto = 100m, VAT = 23m });
            var rejestrCreator = new RejestrVatCretor(program, context);
            Assert.True(rejestrCreator.Create(rvat), rejestrCreator.Error);
            Assert.Equal(StatusDodaniarejestruVAT.DODANY, rvat.StatusDodania);

            // A new login reads both from the company.
            program.Wyloguj();
            program = Zaloguj(context, firma, Haslo, out err);
            Assert.True(string.IsNullOrEmpty(err), err);

            Assert.True(program.KontrahentExistByNip(nip).Exist);
            var kontrahent = program.GetKontrahent(nip);
            Assert.Equal(knt.ID, kontrahent.ID);
            Assert.Equal("HURTPAP", kontrahent.Akronim);
            Assert.Equal("Hurtownia Papieru Sp. z o.o.", kontrahent.NazwaPelna);
            Assert.Equal("00-950", kontrahent.Adres.KodPocztowyZKreska);
            Assert.Equal("Warszawa", kontrahent.Adres.Miasto);

            var read = (RejestrVatItem)program.GetRVatByID(rejestrCreator.IdFk);
            Assert.Equal(rvat.ID, read.ID);
            Assert.Equal("FV/17/03/2024", read.NumerDokumentu);
            Assert.Equal(new DateTime(2024, 3, 15), read.DataWystawienia);
            Assert.Equal(new DateTime(2024, 3, 14), read.DataOperacji);
            Assert.Equal(202403, read.OkresVatRokMies);
            Assert.Equal(nip, read.Kontrahent.NIP);
            Assert.Equal("Hurtownia Papieru Sp. z o.o.", read.Kontrahent.Nazwa);
            var pozycja = Assert.Single(read.Pozycje);
            Assert.Equal(100m, pozycja.Netto);
            Assert.Equal(23m, pozycja.VAT);
            Assert.Equal(123m, pozycja.Brutto);
            Assert.Equal(StawkiVAT.Stawka23, pozycja.StawkaVatSymbol);
            program.Wyloguj();
        }

        [Fact]
        public void OptimaLoginRefusesWrongPasswordAndUnknownCompany()
        {
            Connect();
            var context = new TestContext();
            var firma = NowaFirma();

            var program = Zaloguj(context, firma, "inne", out string err);
            Assert.False(string.IsNullOrEmpty(err));
            Assert.Contains("Błędne hasło", program.Error.Message);

            program = Zaloguj(context, Unique("Brak "), Haslo, out err);
            Assert.False(string.IsNullOrEmpty(err));
            program.Wyloguj();
        }
    }
}
