using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.Settings;
using DevExpress.XtraEditors;
using Fk.Insert;
using Fk.Insert.Classes;
using Fk.Insert.Creators;
using Fk.Insert.Dialogs;
using InsERT.GT;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.Modules;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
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
        internal const string Serwer = "Host=127.0.0.1;Port=5432;Username=meltalix;Password=meltalix";

        internal static InsertClass Login(Meltalix.Business.ContextApp context, string firma) =>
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

                // A correction of FZ 7/2025 (23 %) whose only line is at 8 % is saved with that line as given.
                var korekta = new RejestrVatInsertItem
                {
                    TypRejestru = TypRejestru.Zakup,
                    NumerDokumentu = "FZK 1/2025",
                    Korekta = true,
                    DokumentKorygowany = "FZ 7/2025",
                    Opis = "Korekta stawki",
                    Uwagi = string.Empty,
                    Podmiot = new KontrahentItem { ID = knt.ID, NIP = knt.NIP, Akronim = knt.Akronim },
                    DataWystawienia = okres,
                    DataOtrzymania = okres,
                    DataZakDostawy = okres,
                    Termin = okres.AddDays(14),
                    RokVat = okres.Year,
                    MiesiacVat = okres.Month,
                    EwidencjaID = rvat.EwidencjaID,
                    Rodzaj = rvat.Rodzaj,
                    SposobOdliczenia = SposobOdliczenia.Opodatkowane,
                    Kategoria = rvat.Kategoria,
                    Waluta = "PLN",
                    KodyJpkVat = new List<KodJPKVatItem>()
                };
                korekta.Pozycje.Add(new PozycjaVat(insert.NazwyStawekVat) { IDStawkaVat = insert.StawkaVatBySymbol(StawkaVatSymbol.S8).ID, Netto = 20m });
                var korektaCreator = insert.GetRvatCreator();
                Assert.True(korektaCreator.Create(korekta), korektaCreator.Error);
                Assert.Equal(20m, Assert.Single(((RejestrVatItem)insert.GetRVatByID(korektaCreator.IdFk)).Pozycje).Netto);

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

        [Fact]
        public void PreliminarzOpenedFromTheMainWindowListsTheOfficeClientsUnpaidInvoices()
        {
            var firma = "Gt" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var nip = new Random().Next(100000000, 999999999) + "3";
            var daneBiura = Path.Combine(MobConstants.PROGRAM_DATA_DIR, "firma.xml");
            var programTyp = ContextApp.PROGRAM_TYP;
            try
            {
                // The office keeps its own books in GT: a client of the office whose company is the office's.
                SerwerGT.UtworzPodmiot(Serwer, firma, "Biuro Rachunkowe Saldo", nip, 2);
                var context = FkLogin.NewContext();
                var ustawienia = new InsertSetting { Server = "127.0.0.1", UserID = "meltalix", Password = Converters.Encrypt("meltalix") };
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.wynik_dane_logowania_insert, ustawienia.ToJson(), context.DbSession);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.zapamietaj_dane_logowania_insert, true, context.DbSession);
                using (var tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(new Kontrahenci { Nazwa = "Biuro Rachunkowe Saldo", NIP = nip, PritenoLogin = firma, Aktywny = true });
                    tx.Commit();
                }
                Directory.CreateDirectory(MobConstants.PROGRAM_DATA_DIR);
                File.WriteAllText(daneBiura, "<?xml version=\"1.0\"?><CompanyConfig><Nazwa>Biuro Rachunkowe Saldo</Nazwa><Nip>" + nip + "</Nip></CompanyConfig>");

                // The office's invoice to its customer, entered with its decree: a receivable not yet paid.
                var insert = Login(context, firma);
                var knt = new KontrahentInsertItem { Akronim = "HURTEX", NIP = "5261040828", IsoCode = "PL", Ulica = "Prosta", NrDomu = "12", KodPocztowy = "00-850", Miejscowosc = "Warszawa", Grupa = insert.GetGrupyKh().First() };
                knt.UstawNazwe("Hurtex Spółka z o.o.");
                var podmiotCreator = insert.GetPodmiotCreator();
                Assert.True(podmiotCreator.Create(knt), podmiotCreator.Error);
                var dzien = DateTime.Today.AddDays(-30);
                var rvat = new RejestrVatInsertItem
                {
                    TypRejestru = TypRejestru.Sprzedaz,
                    NumerDokumentu = "FS 3/2025",
                    Opis = "Usługi księgowe",
                    Uwagi = string.Empty,
                    Podmiot = new KontrahentItem { ID = knt.ID, NIP = knt.NIP, Akronim = knt.Akronim },
                    DataWystawienia = dzien,
                    DataOtrzymania = dzien,
                    DataZakDostawy = dzien,
                    Termin = dzien.AddDays(14),
                    RokVat = dzien.Year,
                    MiesiacVat = dzien.Month,
                    EwidencjaID = insert.EwidencjeSprzedaz.First(e => e.Nazwa == "Sprzedaż krajowa").ID,
                    Kategoria = insert.KategorieList.First(k => k.Kod == "Sprzedaż towarów"),
                    Waluta = "PLN",
                    KodyJpkVat = new List<KodJPKVatItem>(),
                    Dekretuj = true,
                    DekretTyp = insert.TypyDekretow.First(t => t.Symbol == "RS"),
                    DataDekretacji = dzien,
                    PozycjeKontowe = new List<KontoItem>
                    {
                        new KontoItem { Konto = "201", Strona = StronaKonta.Wn, Kwota = 123m },
                        new KontoItem { Konto = "700", Strona = StronaKonta.Ma, Kwota = 100m },
                        new KontoItem { Konto = "221", Strona = StronaKonta.Ma, Kwota = 23m }
                    }
                };
                rvat.Pozycje.Add(new PozycjaVat(insert.NazwyStawekVat) { IDStawkaVat = insert.StawkaVatBySymbol(StawkaVatSymbol.S23).ID, Netto = 100m });
                var dekret = new DekretInsertCretor(insert, context);
                Assert.True(dekret.Create(rvat), dekret.Error);
                LoginFkCore.Logout(insert);

                StartTests.EnsureUser();
                StartTests.RunOnUiThread(() =>
                {
                    using (var main = AppStart.Start(StartTests.Connection(), StartTests.Db.Username, StartTests.Db.Password))
                    using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        ContextApp.PROGRAM_TYP = ProgramFKTyp.INSERT_FK;
                        main.Show();
                        Application.DoEvents();
                        // Opening the module asks for the login to the office's company.
                        string komunikat = null;
                        string firmaWDialogu = null;
                        var zalogowano = false;
                        int ticks = 0;
                        timer.Tick += (s, e) =>
                        {
                            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                            var dlg = Application.OpenForms.OfType<LoginInsertBaseDialog>().FirstOrDefault(f => f.Visible);
                            if (box != null || ++ticks > 300)
                            {
                                komunikat = box?.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? "no login";
                                Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != main).ToList().ForEach(f => f.Close());
                            }
                            else if (dlg != null && !zalogowano)
                            {
                                zalogowano = true;
                                firmaWDialogu = FkLogin.Edit<ComboBoxEdit>(dlg, "firmaEdit").Text;
                                FkLogin.Edit<ComboBoxEdit>(dlg, "operatorEdit").Text = "Szef";
                                FkLogin.Edit<TextEdit>(dlg, "hasloEdit").Text = string.Empty;
                                dlg.BeginInvoke((Action)(() => FkLogin.Edit<SimpleButton>(dlg, "okButton").PerformClick()));
                            }
                        };
                        timer.Start();
                        var modul = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.PRELIMINARZ));
                        Application.DoEvents();
                        timer.Stop();

                        Assert.Null(komunikat);
                        Assert.Equal(firma, firmaWDialogu);
                        var pozycja = Assert.Single(StartTests.Field<BindingSource>(modul, "preliminarzItemBindingSource").Cast<PreliminarzItem>());
                        Assert.Equal("FS 3/2025", pozycja.NumerFaktury);
                        Assert.Equal("HURTEX", pozycja.PodmiotKod);
                        Assert.Equal(123m, pozycja.KwotaFakury);
                        Assert.Equal(123m, pozycja.KwotaPozostalo);
                        Assert.Equal(dzien.AddDays(14), pozycja.TerminPlatnosci);
                        Assert.Equal(16, pozycja.PoTerminie);
                        main.Close();
                    }
                });
            }
            finally
            {
                File.Delete(daneBiura);
                ContextApp.PROGRAM_TYP = programTyp;
                SerwerGT.UsunPodmiot(Serwer, firma);
            }
        }
    }
}
