using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.Settings;
using DevExpress.XtraEditors;
using Fk.Insert;
using Fk.Insert.Classes;
using Fk.Insert.Dialogs;
using InsERT.GT;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The InsERT GT adapter (035) against the GT stand-in (stubs/InsERT.GT, company databases on PostgreSQL): a
    /// module's login through 050's LoginFirm with its login dialog filled in, a contractor and a VAT register
    /// entry made by 050's creators and read back by a second login, and an EPP file of the entry.
    /// </summary>
    public class InsertGtTests
    {
        private const string Serwer = "Host=127.0.0.1;Port=5432;Username=meltalix;Password=meltalix";

        private static InsertClass Login(Meltalix.Business.ContextApp context, string firma) =>
            (InsertClass)FkLogin.LoginFirm<LoginInsertBaseDialog>(ProgramFKTyp.INSERT_FK, context, firma, dlg =>
            {
                FkLogin.Edit<ComboBoxEdit>(dlg, "operatorEdit").Text = "Szef";
                FkLogin.Edit<TextEdit>(dlg, "hasloEdit").Text = string.Empty;
            });

        [Fact]
        public void ContractorAndVatEntryAreCreatedReadBackAndWrittenToEpp()
        {
            var firma = "Gt" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var plik = Path.Combine(Path.GetTempPath(), firma + ".epp");
            try
            {
                SerwerGT.UtworzPodmiot(Serwer, firma, "Biuro Testowe Sp. z o.o.", "5213000001", 2);
                var context = FkLogin.NewContext();
                var ustawienia = new InsertSetting { Server = "127.0.0.1", UserID = "meltalix", Password = Converters.Encrypt("meltalix") };
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.wynik_dane_logowania_insert, ustawienia.ToJson(), context.DbSession);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.zapamietaj_dane_logowania_insert, true, context.DbSession);

                var insert = Login(context, firma);
                Assert.Equal("5213000001", insert.Firma.NIP);

                var knt = new KontrahentInsertItem { Akronim = "HURTEX", NIP = "5261040828", IsoCode = "PL", Ulica = "Prosta", NrDomu = "12", KodPocztowy = "00-850", Miejscowosc = "Warszawa", Grupa = insert.GetGrupyKh().First() };
                knt.UstawNazwe("Hurtex Spółka z o.o.");
                var podmiotCreator = insert.GetPodmiotCreator();
                Assert.True(podmiotCreator.Create(knt), podmiotCreator.Error);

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
                    KodyJpkVat = new List<KodJPKVatItem>()
                };
                rvat.Pozycje.Add(new PozycjaVat(insert.NazwyStawekVat) { IDStawkaVat = insert.StawkaVatBySymbol(StawkaVatSymbol.S23).ID, Netto = 100m });
                var rvatCreator = insert.GetRvatCreator();
                Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);

                LoginFkCore.Logout(insert);
                insert = Login(context, firma);
                var kontrahent = insert.KontrahenciList.Single(k => k.NIP == "5261040828");
                Assert.Equal("HURTEX", kontrahent.Akronim);
                Assert.Equal("Hurtex Spółka z o.o.", kontrahent.Nazwa);
                var wpis = (RejestrVatItem)insert.GetRVatByID(rvatCreator.IdFk);
                Assert.Equal("FZ 7/2025", wpis.NumerDokumentu);
                Assert.Equal(kontrahent.ID, wpis.Kontrahent.ID);
                Assert.Equal(123m, Assert.Single(wpis.Pozycje).Brutto);

                var converter = new EppConverter
                {
                    Info = new EppInfo { Program = "MELTALIX", KodIdentNadawcy = "MELTALIX", NadawcaShort = insert.Firma.NazwaProgramFK, NadawcaName = insert.Firma.Nazwa1, NIP = insert.Firma.NIP, DaneDataStart = okres, DaneDataStop = okres }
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
                converter.AddValues(naglowek, wpis.Pozycje.Select(p => new EppZawartosc { SymbolStawkiVat = "23", WysokoscStawkiVatprocent = 23, Netto = p.Netto, Vat = p.VAT, Brutto = p.Brutto }).ToList());
                converter.DoConvert();
                File.WriteAllText(plik, converter.Result.Replace("\n", "\r\n"), Encoding.GetEncoding(1250));

                var linie = File.ReadAllLines(plik, Encoding.GetEncoding(1250));
                Assert.Equal(new[] { "[INFO]", "[NAGLOWEK]", "[ZAWARTOSC]" }, linie.Where(l => l.StartsWith("[")).ToArray());
                Assert.StartsWith("\"FZ\",1,0,1,\"FZ 7/2025\",", linie[3]);
                Assert.Contains("\"HURTEX\",,\"Hurtex Spółka z o.o.\"", linie[3]);
                Assert.Contains("100.0000,23.0000,123.0000", linie[3]);
                Assert.Equal("\"23\",23.0000,100.0000,23.0000,123.0000", linie[5]);
                LoginFkCore.Logout(insert);
            }
            finally
            {
                File.Delete(plik);
                SerwerGT.UsunPodmiot(Serwer, firma);
            }
        }
    }
}
