using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Analizer;
using Common.Enums;
using Common.Functions;
using Common.JpkProgram;
using Common.Settings;
using Common.Stats;
using Common.Stats.Items;
using Meltalix.Business;
using Meltalix.Business.JPKV7;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Npgsql;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// Statistics and analysis: the client profitability of 021 (RentownoscWrapperV2) from the rows of the test
    /// database, and the JPK analyser of 009 finding an invoice number filed again.
    /// </summary>
    public class StatsTests
    {
        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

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
            return context;
        }

        /// <summary>
        /// The FK's document counts per database name and register.
        /// </summary>
        private class StatsFk : IStatsFk
        {
            public Dictionary<string, int> Zakup = new Dictionary<string, int>();
            public Dictionary<string, int> Sprzedaz = new Dictionary<string, int>();

            public int GetFkDocCount(string baza, DateTime start, DateTime stop, TypRejestru typ)
            {
                var d = typ == TypRejestru.Zakup ? Zakup : Sprzedaz;
                return d.TryGetValue(baza, out var n) ? n : 0;
            }

            public KadryIloscPracUmowItem GetKadryStat(string firma, DateTime dt) => null;

            public List<CashInFlowItem> GetDzienneWplywy(DateTime start, DateTime end) => new List<CashInFlowItem>();
        }

        private static DaneFaktury Dok(Kontrahenci knt, DateTime dataFk, DaneFakturyType typ, DaneFakturyStatus? status, TypRejestruView rej,
            string zatwierdzil, int? czasWprowadzeniaMs, int? czasPoprawiania, bool local, DateTime dataSkan)
        {
            return new DaneFaktury
            {
                Kontrahent = knt,
                DataDokumentuFK = dataFk,
                DaneFakturyType = typ,
                Status = status,
                TypeDoc = rej,
                Zatwierdzil = zatwierdzil,
                CzasWprowadzenia = czasWprowadzeniaMs,
                CzasPoprawiania = czasPoprawiania,
                Local = local,
                DataSkanowania = dataSkan
            };
        }

        [Fact]
        public void ProfitabilityOfTwoClientsIsComputedFromTheirRows()
        {
            var context = NewContext();
            var s = context.DbSession;
            // Costs in grosze: 1.50 zł per corrected document, 0.50 zł per scanned one.
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.KosztPoprawiania, 150L, s);
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.KosztSkanowania, 50L, s);
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.RentownoscWgMiesCzyn, false, s);

            Kontrahenci a, b;
            Users ksiegowa, pomoc;
            using (var tx = s.BeginTransaction())
            {
                // 60 zł an hour is 1 zł a minute, 120 zł an hour 2 zł a minute.
                ksiegowa = new Users { Name = Unique("ksiegowa_") };
                pomoc = new Users { Name = Unique("pomoc_") };
                s.Save(ksiegowa);
                s.Save(pomoc);
                var w1 = new WynagrodzeniePrac { User = ksiegowa, DataOd = new DateTime(2022, 1, 1), Kwota = 60 };
                var w2 = new WynagrodzeniePrac { User = pomoc, DataOd = new DateTime(2022, 1, 1), Kwota = 120 };
                s.Save(w1);
                s.Save(w2);
                ksiegowa.WynagrodzeniaPrac.Add(w1);
                pomoc.WynagrodzeniaPrac.Add(w2);

                a = new Kontrahenci { Nazwa = "Klient A", NIP = "5260250274", PritenoLogin = Unique("a_"), Aktywny = true, Users = ksiegowa };
                b = new Kontrahenci { Nazwa = "Klient B", NIP = "7740001454", PritenoLogin = Unique("b_"), Aktywny = true, Users = ksiegowa };
                s.Save(a);
                s.Save(b);

                // A: 500 a month all year and 100 more in March; B: an older 999 replaced by 300 from March.
                s.Save(new PlatnosciKnt { Kontrahenci = a, PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA, DataOd = new DateTime(2023, 1, 1), DataDo = new DateTime(2023, 12, 31), Kwota = 500 });
                s.Save(new PlatnoscDodatkowaKnt { Klient = a, Rok = 2023, Miesiac = 3, Kwota = 100 });
                s.Save(new PlatnosciKnt { Kontrahenci = b, PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA, DataOd = new DateTime(2022, 1, 1), DataDo = new DateTime(2023, 12, 31), Kwota = 999 });
                s.Save(new PlatnosciKnt { Kontrahenci = b, PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA, DataOd = new DateTime(2023, 3, 1), DataDo = new DateTime(2023, 3, 31), Kwota = 300 });

                // A: an Eva invoice entered in 10 minutes, a corrected purchase entered in 20 minutes
                // (corrected for 1.2e9 ticks = 2 minutes), a corrected sale; two of them scanned here in March.
                s.Save(Dok(a, new DateTime(2023, 3, 5), DaneFakturyType.Faktura, null, TypRejestruView.Zakup, ksiegowa.Name, 600000, null, true, new DateTime(2023, 3, 4)));
                s.Save(Dok(a, new DateTime(2023, 3, 10), DaneFakturyType.Scan, DaneFakturyStatus.Poprawiona, TypRejestruView.Zakup, ksiegowa.Name, 1200000, 1200000000, true, new DateTime(2023, 3, 9)));
                s.Save(Dok(a, new DateTime(2023, 3, 12), DaneFakturyType.Scan, DaneFakturyStatus.Poprawiona, TypRejestruView.Sprzedaz, null, null, null, false, new DateTime(2023, 3, 11)));
                // B: an Eva invoice entered by the 2 zł/min user in 5 minutes; one of April is outside the range.
                s.Save(Dok(b, new DateTime(2023, 3, 20), DaneFakturyType.Faktura, null, TypRejestruView.Zakup, pomoc.Name, 300000, null, true, new DateTime(2023, 3, 19)));
                s.Save(Dok(b, new DateTime(2023, 4, 2), DaneFakturyType.Faktura, null, TypRejestruView.Zakup, pomoc.Name, 300000, null, true, new DateTime(2023, 4, 1)));

                // A's tracked work: 90 minutes in April, the month after the analysed one.
                s.Save(new RejestrPracy { Kontrahenci = a, Users = ksiegowa, Start = new DateTime(2023, 4, 3, 9, 0, 0), Stop = new DateTime(2023, 4, 3, 10, 30, 0), CzasTrwaniaMin = 90 });
                tx.Commit();
            }

            var statsFk = new StatsFk();
            statsFk.Zakup[a.PritenoLogin] = 7;
            statsFk.Sprzedaz[a.PritenoLogin] = 4;

            var items = new List<RentownoscItem> { new RentownoscItem(), new RentownoscItem() };
            items[0].Init(a, s);
            items[1].Init(b, s);
            var wrapper = new RentownoscWrapperV2(context, statsFk, new JpkProgramClass());
            wrapper.DoAnalizeAll(items, new DateTime(2023, 3, 1), new DateTime(2023, 3, 15), true, false);

            var ra = items[0];
            Assert.Equal(600m, ra.KwotaZafakturowania);
            Assert.Equal(11, ra.DokumentyFk);
            Assert.Equal(1, ra.DokumentyEva);
            Assert.Equal(3, ra.DokumentyPoprawione);
            Assert.Equal(4.5m, ra.KosztPoprawiania);
            Assert.Equal(2, ra.DokumentySkanowaneIlosc);
            Assert.Equal(1.0m, ra.KosztSkanowania);
            Assert.Equal(30m, ra.CzasPracyKsiegowanie);
            Assert.Equal(2m, ra.CzasPracyPoprawianie);
            Assert.Equal(30m, ra.KosztRejestracji);
            Assert.Equal(90, ra.CzasRCPMinut);
            Assert.Equal(90m, ra.KosztPracyRCP);
            Assert.Equal(125.5m, ra.KosztPracy);
            Assert.Equal(474.5m, ra.Zyskownosc);
            Assert.Equal(0.79m, ra.Efektywnosc);
            Assert.Equal(295.08m, ra.Przychod);

            var rb = items[1];
            Assert.Equal(300m, rb.KwotaZafakturowania);
            Assert.Equal(0, rb.DokumentyFk);
            Assert.Equal(1, rb.DokumentyPoprawione);
            Assert.Equal(1, rb.DokumentySkanowaneIlosc);
            Assert.Equal(10m, rb.KosztRejestracji);
            Assert.Equal(0m, rb.KosztPracyRCP);
            Assert.Equal(12m, rb.KosztPracy);
            Assert.Equal(288m, rb.Zyskownosc);
            Assert.Equal(0.96m, rb.Efektywnosc);
            Assert.Equal(3600m, rb.Przychod);

            // With the staff costs, the accountant's month (168 h at 1 zł/min = 10080) is split between her two
            // clients by their registration and tracked work: 120 to 10.
            wrapper.DoAnalizeAll(items, new DateTime(2023, 3, 1), new DateTime(2023, 3, 15), true, true);
            Assert.Equal(9304.62m, ra.KosztKsiegowania);
            Assert.Equal(775.38m, rb.KosztKsiegowania);
            Assert.Equal(Math.Round(1.0m + 4.5m + 9304.62m, 2), ra.KosztPracy);
            Assert.Equal(300m - (0.5m + 1.5m + 775.38m), rb.Zyskownosc);
        }

        private static string Jpk(int rok, int miesiac, string zakupy)
        {
            return $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<JPK xmlns=""http://crd.gov.pl/wzor/2021/12/27/11148/"">
  <Naglowek>
    <KodFormularza kodSystemowy=""JPK_V7M (2)"" wersjaSchemy=""1-0E"">JPK_VAT</KodFormularza>
    <WariantFormularza>2</WariantFormularza>
    <DataWytworzeniaJPK>{rok}-{miesiac + 1:00}-10T10:00:00</DataWytworzeniaJPK>
    <NazwaSystemu>Test</NazwaSystemu>
    <CelZlozenia poz=""P_7"">1</CelZlozenia>
    <KodUrzedu>1471</KodUrzedu>
    <Rok>{rok}</Rok>
    <Miesiac>{miesiac}</Miesiac>
  </Naglowek>
  <Ewidencja>
    <SprzedazWiersz>
      <LpSprzedazy>1</LpSprzedazy>
      <NrKontrahenta>7740001454</NrKontrahenta>
      <NazwaKontrahenta>Odbiorca</NazwaKontrahenta>
      <DowodSprzedazy>S/{miesiac}/{rok}</DowodSprzedazy>
      <DataWystawienia>{rok}-{miesiac:00}-02</DataWystawienia>
      <GTU_12>1</GTU_12>
      <K_19>1000.00</K_19>
      <K_20>230.00</K_20>
    </SprzedazWiersz>
    {zakupy}
  </Ewidencja>
</JPK>";
        }

        private static string Zakup(string nr, string nip, int rok, int miesiac, string netto)
        {
            return $@"<ZakupWiersz>
      <NrDostawcy>{nip}</NrDostawcy>
      <NazwaDostawcy>Dostawca {nip}</NazwaDostawcy>
      <DowodZakupu>{nr}</DowodZakupu>
      <DataZakupu>{rok}-{miesiac:00}-03</DataZakupu>
      <K_42>{netto}</K_42>
      <K_43>23.00</K_43>
    </ZakupWiersz>";
        }

        [Fact]
        public void JpkAnalyserFindsAnInvoiceNumberFiledAgain()
        {
            var context = NewContext();
            var s = context.DbSession;
            var dir = Path.Combine(Path.GetTempPath(), Unique("stats_jpk_"));
            Directory.CreateDirectory(dir);
            try
            {
                var luty = Path.Combine(dir, "luty.xml");
                var marzec = Path.Combine(dir, "marzec.xml");
                File.WriteAllText(luty, Jpk(2023, 2, Zakup("FV/17/2023", "5260250274", 2023, 2, "100.00") + Zakup("A-1", "9542751368", 2023, 2, "55.00")));
                File.WriteAllText(marzec, Jpk(2023, 3, Zakup("fv/17/2023", "5260250274", 2023, 3, "100.00") + Zakup("B-2", "9542751368", 2023, 3, "70.00")));

                Kontrahenci klient;
                JpkFile plikLuty, plikMarzec;
                using (var tx = s.BeginTransaction())
                {
                    klient = new Kontrahenci { Nazwa = "Klient JPK", NIP = "1132853869", PritenoLogin = Unique("jpk_"), Aktywny = true };
                    s.Save(klient);
                    plikLuty = new JpkFile { Klient = klient, FilePath = luty, Rok = 2023, Miesiac = 2, CelZlozenia = JpkCelZlozenia.Zlozenie, DataUtworzeniaPliku = new DateTime(2023, 3, 10), ImportDate = DateTime.Now };
                    plikMarzec = new JpkFile { Klient = klient, FilePath = marzec, Rok = 2023, Miesiac = 3, CelZlozenia = JpkCelZlozenia.Zlozenie, DataUtworzeniaPliku = new DateTime(2023, 4, 10), ImportDate = DateTime.Now };
                    s.Save(plikLuty);
                    s.Save(plikMarzec);
                    tx.Commit();
                }

                var jpk = new JpkImport().ImportJpk(marzec);
                jpk.JpkFile = plikMarzec;
                Assert.Equal(2023, jpk.Rok);
                Assert.Equal(3, jpk.Miesiac);
                Assert.Equal(3, jpk.Items.Count);
                var sprzedaz = jpk.Items.Single(x => x.TypRejestru == TypRejestru.Sprzedaz);
                Assert.Equal(1000m, sprzedaz.Netto);
                Assert.Equal(1230m, sprzedaz.Brutto);
                Assert.Equal("GTU_12", sprzedaz.KodyJpk);

                IAnalizer analizer = new MainAnalizer<DuplicateAnalizer>().GetInstance();
                analizer.Init(s, klient);
                analizer.DoAnalize(new AnalizParams { MiesiaceWstecz = 2 }, jpk);

                var wynik = Assert.Single(analizer.ResultsItems);
                Assert.Equal("FV/17/2023", wynik.NrFaktury);
                Assert.Equal("5260250274", wynik.KlientNip);
                Assert.StartsWith("Dokument o tym samym numerze w JPK za 2-2023", wynik.Message);

                // The findings are saved against the analysed file and read back grouped by type.
                var controller = new AnalizeModuleController(s);
                controller.SaveAnalizeResults(plikMarzec, analizer.ResultsItems, analizer.AnalizeType);
                s.Clear();
                var zapisane = controller.GetAnalizeResults(s.Get<JpkFile>(plikMarzec.ID));
                Assert.Equal("FV/17/2023", Assert.Single(zapisane[AnalizeType.DUPLICATE]).NrFaktury);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
