using System;
using System.Linq;
using Common.Enums;
using Common.FK.Items;
using Fk.Core.Interfaces;
using Fk.Enova;
using Fk.Enova.Classes;
using Meltalix.Data.Interfaces;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The enova adapter (025) against the stand-in for enova's libraries (stubs/Soneta): login as 050's
    /// LoginFkCore makes it (FkInit's new EnovaClass, then the dialog's Zaloguj), the creators 050 hands out,
    /// and reading back through EnovaClass after a later login.
    /// </summary>
    public class EnovaTests
    {
        private static string NewFirma() => "Enova_" + Guid.NewGuid().ToString("N").Substring(0, 10);

        private static EnovaClass Login(string firma)
        {
            IProgramFKClass program = new EnovaClass();
            Assert.True(program.Zaloguj("", firma, "Administrator", "", false, null, out string err), err);
            return (EnovaClass)program;
        }

        [Fact]
        public void LoginReadsTheCompanyAndItsLists()
        {
            string firma = NewFirma();
            EnovaClass enova = Login(firma);
            try
            {
                Assert.Equal(firma, enova.LOGIN_FIRM);
                Assert.Equal(firma, enova.Firma.NazwaProgramFK);
                Assert.Equal(firma, enova.Firma.Nazwa1);
                Assert.Equal(new[] { "23%", "8%", "5%", "0%", "zw", "np" }, enova.NazwyStawekVat.Select(s => s.Nazwa));
                Assert.Equal(23m, enova.StawkaVatBySymbol(StawkaVatSymbol.P23).Wartosc);
                Assert.Single(enova.DefinicjeDokZakup);
                Assert.Single(enova.DefinicjeDokSprzedaz);
                Assert.Contains(enova.SposobZaplaty, s => s.Nazwa == "Gotówka");
                Assert.NotNull(enova.EwidencjaSPDefault());
                Assert.Contains("Zakup usług", enova.OpisyZakup);
                Assert.Empty(enova.KontrahenciList);
            }
            finally
            {
                enova.Wyloguj();
            }
        }

        [Fact]
        public void WrongPasswordGivesFalseAndTheError()
        {
            IProgramFKClass program = new EnovaClass();
            Assert.False(program.Zaloguj("", NewFirma(), "Administrator", "zle", false, null, out string err));
            Assert.False(string.IsNullOrEmpty(err));
        }

        [Fact]
        public void ContractorAddedThroughTheCreatorIsReadBackAfterALaterLogin()
        {
            string firma = NewFirma();
            EnovaClass enova = Login(firma);
            var knt = new KontrahentEnovaItem
            {
                Akronim = "ABC",
                NIP = "5261040828",
                Email = "biuro@abc.pl",
                Ulica = "Długa",
                NrDomu = "5",
                KodPocztowy = "31-147",
                Miejscowosc = "Kraków"
            };
            knt.UstawNazwe("ABC Spółka z o.o.");
            ICreatorItem creator = new PodmiotEnovaCreator(enova);
            Assert.True(creator.Create(knt), creator.Error);
            int id = (int)creator.ReturnObject;

            ICreatorItem again = new PodmiotEnovaCreator(enova);
            Assert.False(again.Create(knt));
            Assert.Contains("ABC", again.Error);
            enova.Wyloguj();

            EnovaClass later = Login(firma);
            try
            {
                IKontrahentItem fromList = later.KontrahenciList.Single();
                Assert.Equal(id, fromList.ID);
                Assert.Equal("ABC", fromList.Akronim);

                KontrahentEnovaItem read = later.GetKontrahentByAkronim("ABC");
                Assert.Equal(id, read.ID);
                Assert.Equal("ABC Spółka z o.o.", read.Nazwa);
                Assert.Equal("5261040828", read.NIP);
                Assert.Equal("Długa", read.Ulica);
                Assert.Equal("Kraków", read.Miejscowosc);
                Assert.Equal(id, later.KontrahentExistByNip("526-104-08-28").ItemId);
                Assert.False(later.KontrahentExistByNip("1111111111").Exist);
            }
            finally
            {
                later.Wyloguj();
            }
        }

        [Fact]
        public void PurchaseDocumentWrittenThroughTheCreatorIsReadBackWithItsLinesAndPayment()
        {
            string firma = NewFirma();
            EnovaClass enova = Login(firma);
            var knt = new KontrahentEnovaItem { Akronim = "DOST", NIP = "7740001454" };
            knt.UstawNazwe("Dostawca");
            Assert.True(new PodmiotEnovaCreator(enova).Create(knt));
            enova.GetKontrahenci();

            var rvat = new RejestrVatEnovaItem
            {
                Typ = TypRejestru.Zakup,
                Dokument = "FV/12/2024",
                DataWystawienia = new DateTime(2024, 3, 5),
                DataOperacji = new DateTime(2024, 3, 5),
                DataWplywu = new DateTime(2024, 3, 7),
                DataEwidencji = new DateTime(2024, 3, 7),
                Podmiot = enova.GetKontrahentByAkronim("DOST"),
                DefinicjaDokumentu = enova.DefinicjeDokZakup.Single(),
                DefinicjaPowstaniaObowiazku = enova.DefinicjePowstaniaObowZakup.Single()
            };
            rvat.AddPozycja(enova, 100m, 23m, 123m, (int)enova.StawkaVatByName("23").ID);
            rvat.AddPozycja(enova, 50m, 4m, 54m, (int)enova.StawkaVatByName("8").ID);
            rvat.Platnosci.Add(new PlatnoscItem
            {
                Rodzaj = PlatnoscRodzaj.Zobowiazanie,
                Kwota = 177m,
                Termin = new DateTime(2024, 3, 19),
                SposobZaplaty = enova.SposobZaplaty.Single(s => s.Nazwa == "Przelew"),
                EwidencjaSP = enova.SearchEwidencjaSPBySposobZapl(enova.SposobZaplaty.Single(s => s.Nazwa == "Przelew").Wartosc)
            });
            ICreatorItem creator = new RejestrVatEnovaCretor(enova);
            Assert.True(creator.Create(rvat), creator.Error);
            var numery = (CreateResultItem)creator.ReturnObject;
            Assert.Equal("FV/12/2024", numery.NrDokumentu);
            Assert.Equal("ZAK/1/2024", numery.NrKsiegowy);
            enova.Wyloguj();

            EnovaClass later = Login(firma);
            try
            {
                RejestrVatEnovaItem read = later.GetRVatByID<RejestrVatEnovaItem>(creator.IdFk);
                Assert.Equal("FV/12/2024", read.NumerDokumentu);
                Assert.Equal("ZAK/1/2024", read.Dokument);
                Assert.Equal(new DateTime(2024, 3, 7), read.DataWplywu);
                Assert.Equal("DOST", read.Podmiot.Akronim);
                Assert.Equal(150m, read.RazemNetto);
                Assert.Equal(177m, read.RazemBrutto);
                PlatnoscItem platnosc = read.Platnosci.Single();
                Assert.Equal(PlatnoscRodzaj.Zobowiazanie, platnosc.Rodzaj);
                Assert.Equal(177m, platnosc.Kwota);
                Assert.Equal("Przelew", platnosc.SposobZaplaty.Nazwa);

                Assert.True(later.DocumentExist("FV/12/2024", read.Podmiot.ID));
                Assert.Single(later.DocumentsList(TypRejestru.Zakup, new DateTime(2024, 3, 1)));
                Assert.Empty(later.DocumentsList(TypRejestru.Sprzedaz, new DateTime(2024, 3, 1)));
                Assert.Single(later.LoadPrzeliminarzData(null));
            }
            finally
            {
                later.Wyloguj();
            }
        }
    }
}
