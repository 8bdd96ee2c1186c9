using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Fk.InsertNexo;
using Fk.InsertNexo.Classes;
using Fk.InsertNexo.Creators;
using InsERT.Moria.Sfera;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The InsERT nexo adapter (070) against the nexo stand-in (stubs/InsERT.Nexo): the login path of its
    /// login dialog (Init, UruchomSfere, Zaloguj), a contractor and a VAT register entry made by its
    /// creators, and both read back through InsertNexoClass, also by a second login to the same company.
    /// </summary>
    public class NexoTests
    {
        private static readonly object connectLock = new object();
        private static bool connected;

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
        /// The list of company databases is read by T-SQL from the SQL Server that hosts nexo (InsERT_Launcher),
        /// which this machine lacks; this adapter names the test company instead. Everything else is 070's.
        /// </summary>
        private class NexoBezSerweraSql : InsertNexoClass
        {
            private readonly string firma;

            public NexoBezSerweraSql(string firma)
            {
                this.firma = firma;
            }

            protected override List<string> GetFirmyAll() => new List<string> { firma };
        }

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
            var serwer = new SqlConnectionVars(Common.Enums.DbType.InserNexo) { Server = "127.0.0.1", User = "sa", Password = "nexo" };
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.InsertNexoSqlSer, serwer.GetConnJson(), context.DbSession);
            return context;
        }

        /// <summary>
        /// What LoginNexoDialogBase does on OK: start the company's Sfera for the product, then sign in.
        /// </summary>
        private static InsertNexoClass Login(TestContext context, string firma, string haslo, out string err)
        {
            var nexo = new NexoBezSerweraSql(firma);
            nexo.Init(context);
            Assert.Contains(firma, nexo.FirmyAll);
            nexo.UruchomSfere(firma, NexoProducts.Rewizor);
            nexo.Zaloguj(string.Empty, firma, "Szef", haslo, false, null, out err);
            return nexo;
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            var context = Connect();
            var nexo = Login(context, "Nexo" + Guid.NewGuid().ToString("N").Substring(0, 8), "zle", out string err);
            Assert.Equal("Niepoprawne hasło", err);
            Assert.Null(nexo.Firma);
        }

        [Fact]
        public void ContractorAndVatEntryAreCreatedAndReadBack()
        {
            var context = Connect();
            var firma = "Nexo" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var nexo = Login(context, firma, string.Empty, out string err);
            Assert.Equal(string.Empty, err);
            Assert.Equal(firma, nexo.Firma.NazwaProgramFK);
            Assert.Contains(nexo.RejestryVatZakupu, r => r.Kod == "RZ");
            Assert.NotNull(nexo.StawkaVatBySymbol(StawkaVatSymbol.Stawka_23));

            var opisCreator = new OpisKsiegowyNexoCreator(nexo, context);
            Assert.True(opisCreator.Create(new DaneIdKodClass { Kod = "Zakup materiałów biurowych", Nazwa = "biuro" }), opisCreator.Error);
            nexo.GetOpisy();
            Assert.Contains(nexo.Opisy, o => o.Kod == "Zakup materiałów biurowych" && o.ID.ToString() == opisCreator.IdFk);

            var knt = (KontrahentInsertNexoItem)nexo.NewKontrahent();
            knt.TypPodmiotu = TypPodmiotu.Firma;
            knt.Akronim = "HURTEX";
            knt.UstawNazwe("Hurtex Spółka z o.o.");
            knt.NIP = "5261040828";
            knt.Ulica = "Prosta";
            knt.NrDomu = "12";
            knt.KodPocztowy = "00-850";
            knt.Miejscowosc = "Warszawa";
            knt.Kraj = "Polska";
            knt.Email = "biuro@hurtex.example";
            knt.Telefon = "221234567";
            var podmiotCreator = new PodmiotInsertNexoCreator(nexo, context);
            Assert.True(podmiotCreator.Create(knt), podmiotCreator.Error);
            Assert.True(knt.ID > 0);
            Assert.Equal(knt.ID.ToString(), podmiotCreator.IdFk);
            Assert.Equal("HURTEX", knt.Akronim);

            var rvat = new RejestrVatInsertNexoItem
            {
                TypRejestru = TypRejestru.Zakup,
                NumerDokumentu = "FV 17/03/2024",
                DataWystawienia = new DateTime(2024, 3, 4),
                DataDokumentu = new DateTime(2024, 3, 4),
                DataOtrzymania = new DateTime(2024, 3, 6),
                DataZakDost = new DateTime(2024, 3, 4),
                MiesiacOdliczenia = new DateTime(2024, 3, 1),
                Kontrahent = knt,
                Rejestr = nexo.RejestryVatZakupu.First(r => r.Kod == "RZ"),
                Transakcja = nexo.TransakcjeZakupu.First(),
                EkspoatacjaPojazdu = nexo.EkspoatacjePojazdu.First(a => a.Wartosc == 1),
                Opis = "Materiały biurowe"
            };
            rvat.Pozycje.Add(new PozycjaVatInsertNexo(nexo, TypRejestru.Zakup, nexo.NazwyStawekVat) { Netto = 100m, VAT = 23m, Brutto = 123m });
            rvat.Pozycje.Add(new PozycjaVatInsertNexo(nexo, TypRejestru.Zakup, nexo.NazwyStawekVat) { Netto = 50m, VAT = 11.5m, Brutto = 61.5m });
            rvat.Pozycje.Add(new PozycjaVatInsertNexo(nexo, TypRejestru.Zakup, nexo.NazwyStawekVat)
            {
                IDStawkaVat = nexo.StawkaVatBySymbol(StawkaVatSymbol.Stawka_8).ID, Netto = 200m
            });
            var rvatCreator = new RejestrVatInsertNexoCretor(nexo, context);
            Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);
            Assert.True(rvat.ID > 0);

            // A second login to the same company sees what the first one saved.
            var nexo2 = Login(context, firma, string.Empty, out err);
            Assert.Equal(string.Empty, err);
            var kontrahent = nexo2.GetKontrahentById<KontrahentItem>(knt.ID);
            Assert.NotNull(kontrahent);
            Assert.Equal("5261040828", kontrahent.NIP);
            Assert.Equal("Hurtex Spółka z o.o.", kontrahent.Nazwa);
            Assert.Equal(knt.ID, nexo2.KontrahentExistByNip("5261040828").ItemId);
            Assert.True(nexo2.KontrahentKodExist(knt.NazwaSkrot));
            Assert.True(nexo2.DocumentExist("FV 17/03/2024", "5261040828"));

            var read = (RejestrVatInsertNexoItem)nexo2.GetRVatByID(rvat.ID.ToString());
            Assert.Equal("FV 17/03/2024", read.NumerDokumentu);
            Assert.Equal(TypRejestru.Zakup, read.TypRejestru);
            Assert.Equal(knt.ID, read.Kontrahent.ID);
            Assert.Equal(new DateTime(2024, 3, 6), read.DataOtrzymania);
            Assert.Equal("Materiały biurowe", read.Opis);
            Assert.Equal("RZ", read.Rejestr.Kod);
            Assert.Equal(2, read.Pozycje.Count);
            var pozycja23 = read.Pozycje.Single(p => p.IDStawkaVat.Equals(nexo2.StawkaVatBySymbol(StawkaVatSymbol.Stawka_23).ID));
            Assert.Equal(150m, pozycja23.Netto);
            Assert.Equal(34.5m, pozycja23.VAT);
            Assert.Contains(read.Pozycje, p => p.IDStawkaVat.Equals(nexo2.StawkaVatBySymbol(StawkaVatSymbol.Stawka_8).ID));

            // The simple entry holds one line per rate of the company, the 8% one with what was posted.
            var zapis = nexo2.Sfera.ZapisyWEwidencjiVAT().Dane.Pierwszy(z => z.Id == rvat.ID);
            Assert.Equal(350m, zapis.Pozycje.Sum(p => p.Netto));
            Assert.Equal(50.5m, zapis.Pozycje.Sum(p => p.VAT));
            Assert.Equal("RZ", zapis.Pozycje.Single(p => p.Stawka.Symbol == "8").DaneDodatkowe.Rejestr.Symbol);
        }

        [Fact]
        public void DescriptionDialogReadsItsIconAndImage()
        {
            using (var dialog = new Fk.InsertNexo.Dialogs.OpisKsiegowyCreateDialog(null))
            {
                Assert.Equal("Opis operacji gospodarczej", dialog.Text);
                Assert.NotNull(dialog.IconOptions.Icon);
                Assert.NotNull(dialog.IconOptions.Image);
            }
        }
    }
}
