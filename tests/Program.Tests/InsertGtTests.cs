using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Common.Enums;
using Common.Functions;
using Common.Settings;
using Fk.Insert;
using Fk.Insert.Classes;
using Fk.Insert.Creators;
using InsERT.GT;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The InsERT GT adapter (035) against the GT stand-in (stubs/InsERT.GT, company databases on PostgreSQL): the
    /// login path of its login dialog (Init, GetPracownicy, Zaloguj), a contractor and a VAT register entry made by
    /// its creators and read back, also by a second login, and an EPP file of the entry.
    /// </summary>
    public class InsertGtTests
    {
        private static readonly object connectLock = new object();
        private static bool connected;

        private const string Serwer = "Host=127.0.0.1;Port=5432;Username=meltalix;Password=meltalix";

        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private class TestContext : IContextApp
        {
            public ISession DbSession { get; set; }
            public Users LoginUser => null;
            public List<string> Log { get; } = new List<string>();
            public void AddLog(string msg) => Log.Add(msg);
            public void AddLogEx(string msg, Exception ex) => Log.Add(msg + ": " + ex.Message);
            public void SendWzorceSoap(string nip, string dok) { }
        }

        /// <summary>
        /// The GT server of the remembered login is this machine's PostgreSQL, where the stand-in keeps the company
        /// databases.
        /// </summary>
        private static TestContext Connect()
        {
            lock (connectLock)
            {
                if (!connected)
                {
                    var db = new DbCore();
                    Assert.True(db.CreateDbFactory(ConnectionString, false, false), db.Error?.ToString());
                    connected = true;
                }
            }
            var context = new TestContext { DbSession = DbCore.GetCurrentSession() };
            var ustawienia = new InsertSetting { Server = "127.0.0.1", UserID = "meltalix", Password = Converters.Encrypt("meltalix") };
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.wynik_dane_logowania_insert, ustawienia.ToJson(), context.DbSession);
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.zapamietaj_dane_logowania_insert, true, context.DbSession);
            return context;
        }

        /// <summary>
        /// What LoginInsertBaseDialog does on OK: read the company's operators, then log the operator in.
        /// </summary>
        private static InsertClass Login(TestContext context, string firma, string haslo, out string err)
        {
            var insert = new InsertClass();
            insert.Init(context);
            Assert.True(insert.IsConnected);
            insert.GetPracownicy(firma);
            Assert.Contains("Szef", insert.Operatorzy);
            insert.Zaloguj(string.Empty, firma, "Szef", haslo, false, null, out err);
            return insert;
        }

        private static void WithCompany(Action<TestContext, string> test)
        {
            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("pl-PL");
            var firma = "Gt" + Guid.NewGuid().ToString("N").Substring(0, 8);
            try
            {
                SerwerGT.UtworzPodmiot(Serwer, firma, "Biuro Testowe Sp. z o.o.", "5213000001", 2);
                test(Connect(), firma);
            }
            finally
            {
                SerwerGT.UsunPodmiot(Serwer, firma);
                CultureInfo.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// The login dialog that the modules open (LoginFkCore.LoginFkWithModules) is made with its resources and
        /// hands back the filters chosen at login.
        /// </summary>
        [Fact]
        public void LoginDialogHandsBackItsFilters()
        {
            using (var dialog = new Fk.Insert.Dialogs.LoginInsertDialog())
            {
                LoginFkDialogResult wynik = dialog.DialogItemResult;
                Assert.Equal(DateTime.Today, wynik.DataDo);
                Assert.Equal(DateTime.Today.AddDays(-14), wynik.DataOd);
                Assert.Equal(DateTime.Today.AddMonths(-1), wynik.OkresRoboczy);
                Assert.Null(wynik.ProgramFK);
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            WithCompany((context, firma) =>
            {
                var insert = Login(context, firma, "zle", out string err);
                Assert.Equal(Meltalix.Lang.MainLang.password_incorrect, err);
                Assert.Null(insert.Firma);
            });
        }

        [Fact]
        public void ContractorAndVatEntryAreCreatedReadBackAndWrittenToEpp()
        {
            WithCompany((context, firma) =>
            {
                var insert = Login(context, firma, string.Empty, out string err);
                Assert.Equal(string.Empty, err);
                Assert.Equal("1.80", insert.VersionFK);
                Assert.Equal("5213000001", insert.Firma.NIP);
                Assert.Equal(TypKsiegowosci.KsiegiRachunkowe, insert.TypKsiegowosci);
                Assert.Equal(23m, insert.StawkaVatBySymbol(StawkaVatSymbol.S23).Wartosc);
                Assert.Contains(insert.EwidencjeZakup, e => e.Nazwa == "Zakup krajowy");
                Assert.Single(insert.RachunkiBankowe);

                var knt = new KontrahentInsertItem
                {
                    Akronim = "HURTEX",
                    NIP = "5261040828",
                    IsoCode = "PL",
                    Ulica = "Prosta",
                    NrDomu = "12",
                    NrLokalu = "3",
                    KodPocztowy = "00-850",
                    Miejscowosc = "Warszawa",
                    Grupa = insert.GetGrupyKh().First(),
                    KontaBankowe = { new KontoBankoweItem { Numer = "12 1090 1014 0000 0712 1981 2874", Bank = "Santander", Domyslne = true } }
                };
                knt.UstawNazwe("Hurtex Spółka z o.o.");
                var podmiotCreator = new PodmiotInsertCreator(insert, context);
                Assert.True(podmiotCreator.Create(knt), podmiotCreator.Error);
                Assert.Equal("00001", knt.KontoAnalityczne);
                Assert.Equal(knt.ID.ToString(), podmiotCreator.IdFk);

                var okres = DateTime.Today;
                var rvat = new RejestrVatInsertItem
                {
                    TypRejestru = TypRejestru.Zakup,
                    NumerDokumentu = "FZ 7/2025",
                    Opis = "Zakup materiałów",
                    Uwagi = string.Empty,
                    Podmiot = new KontrahentItem { ID = knt.ID, NIP = knt.NIP, Akronim = knt.Akronim },
                    DataWystawienia = okres,
                    DataOtrzymania = okres,
                    DataZakDostawy = okres,
                    Termin = okres.AddDays(14),
                    RokVat = okres.Year,
                    MiesiacVat = okres.Month,
                    EwidencjaID = insert.EwidencjeZakup.First(e => e.Nazwa == "Zakup krajowy").ID,
                    Rodzaj = insert.Rodzaj.First(r => r.Nazwa == "Kosztowe"),
                    SposobOdliczenia = SposobOdliczenia.Opodatkowane,
                    Kategoria = insert.KategorieList.First(k => k.Kod == "Zakup towarów"),
                    Waluta = "PLN",
                    KodyJpkVat = new List<KodJPKVatItem> { new KodJPKVatItem { Kod = "MPP" } }
                };
                rvat.Pozycje.Add(new PozycjaVat(insert.NazwyStawekVat) { IDStawkaVat = insert.StawkaVatBySymbol(StawkaVatSymbol.S23).ID, Netto = 100m });
                var rvatCreator = new RejestrVatInsertCretor(insert, context);
                Assert.True(rvatCreator.Create(rvat), rvatCreator.Error + rvatCreator.ErrorSource);

                // The entry is read back by a second login to the same company.
                insert.Wyloguj();
                var insert2 = Login(context, firma, string.Empty, out err);
                Assert.Equal(string.Empty, err);
                var kontrahent = insert2.KontrahenciList.Single(k => k.NIP == "5261040828");
                Assert.Equal("HURTEX", kontrahent.Akronim);
                Assert.Equal("Hurtex Spółka z o.o.", kontrahent.Nazwa);
                Assert.True(insert2.KontrahentKodExist("HURTEX"));
                Assert.Equal(new Tuple<string, string>("00001", "00001"), insert2.KontaAnalityczne[kontrahent.ID]);
                Assert.True(insert2.DocumentExist("FZ 7/2025", kontrahent.ID));

                var wpis = (RejestrVatItem)insert2.GetRVatByID(rvatCreator.IdFk);
                Assert.Equal("FZ 7/2025", wpis.NumerDokumentu);
                Assert.Equal(kontrahent.ID, wpis.Kontrahent.ID);
                var pozycja = Assert.Single(wpis.Pozycje);
                Assert.Equal(100m, pozycja.Netto);
                Assert.Equal(23m, pozycja.VAT);
                Assert.Equal(123m, pozycja.Brutto);

                var info = new EppInfo
                {
                    Program = "MELTALIX",
                    KodIdentNadawcy = "MELTALIX",
                    NadawcaShort = insert2.Firma.NazwaProgramFK,
                    NadawcaName = insert2.Firma.Nazwa1,
                    NIP = insert2.Firma.NIP,
                    DaneDataStart = okres,
                    DaneDataStop = okres
                };
                var naglowek = new EppNaglowek
                {
                    TypDokumentu = "FZ",
                    NrDokumentuInt = 1,
                    NumerDokumentu = wpis.NumerDokumentu,
                    NrDokumentuDostawcy = wpis.NumerDokumentu,
                    KodKontrahenta = kontrahent.Akronim,
                    NazwaKontrahenta = kontrahent.Nazwa,
                    NipKontrahenta = kontrahent.NIP,
                    DataWystawienia = wpis.DataDokumentu.Value,
                    DataSprzedazy = wpis.DataDokumentu.Value,
                    TerminPlatnosci = okres.AddDays(14),
                    IloscPozycji = wpis.Pozycje.Count,
                    WartoscNetto = wpis.RazemNetto,
                    WartoscVAT = wpis.RazemVat,
                    WartoscBrutto = wpis.RazemBrutto,
                    WartoscDoZaplaty = wpis.RazemBrutto
                };
                var converter = new EppConverter { Info = info };
                converter.AddValues(naglowek, wpis.Pozycje.Select(p => new EppZawartosc { SymbolStawkiVat = "23", WysokoscStawkiVatprocent = 23, Netto = p.Netto, Vat = p.VAT, Brutto = p.Brutto }).ToList());
                converter.DoConvert();

                var plik = Path.Combine(Path.GetTempPath(), firma + ".epp");
                try
                {
                    File.WriteAllText(plik, converter.Result.Replace("\n", "\r\n"), Encoding.GetEncoding(1250));
                    var linie = File.ReadAllLines(plik, Encoding.GetEncoding(1250));
                    Assert.Equal(new[] { "[INFO]", "[NAGLOWEK]", "[ZAWARTOSC]" }, linie.Where(l => l.StartsWith("[")).ToArray());
                    Assert.StartsWith("\"1.05\",3,1250,\"MELTALIX\"", linie[1]);
                    Assert.Contains("\"5213000001\"", linie[1]);
                    Assert.StartsWith("\"FZ\",1,0,1,\"FZ 7/2025\",", linie[3]);
                    Assert.Contains("\"HURTEX\",,\"Hurtex Spółka z o.o.\"", linie[3]);
                    Assert.Contains("\"5261040828\"", linie[3]);
                    Assert.Contains("100.0000,23.0000,123.0000", linie[3]);
                    Assert.Equal("\"23\",23.0000,100.0000,23.0000,123.0000", linie[5]);
                }
                finally
                {
                    File.Delete(plik);
                }
            });
        }
    }
}
