using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Enums;
using Common.Functions;
using Common.Settings;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EZwolnienia;
using EZwolnienia.Serwer;
using Meltalix.Business;
using Meltalix.Business.Interfaces;
using Meltalix.Business.Modules;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Robotyzacja.Items;
using Meltalix.Robotyzacja.Options;
using Meltalix.Robotyzacja.Wrappers;
using NHibernate;
using NHibernate.Linq;
using Npgsql;
using Platnik.DB;
using Platnik.DB.Entities;
using Platnik.Okna;
using Xunit;
using Zeus.Analizer.Items;
using Zeus.Analizer.View.Dialogs;
using Zeus.Analizer.View.Modules;
using Zeus.Logic;
using Zeus.Utils;
using Zeus.Utils.Workers;
using Zeus.View.Configurations;

namespace Program.Tests
{
    /// <summary>
    /// Moduł ZeUS: automat Płatnika (012) loguje się w oknach zastępnika Płatnika i pobiera dane płatnika z ZUS,
    /// tak jak robi to PlatnikAutomat; import plików KEDU (008), e-ZLA (016), ekran ustawień (073) i raport
    /// zgłoszeń według kodów (045).
    /// </summary>
    public class ZeusTests
    {
        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static void Execute(string sql)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

        internal static string UniqueNip() => "9" + new Random().Next(100000000, 999999999);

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

        private static Users NewUser(ContextApp context)
        {
            int id;
            using (var session = DbCore.GetCurrentSession())
            using (var tx = session.BeginTransaction())
            {
                var user = new Users { Name = Unique("kadry_"), Email = "kadry@biuro.example" };
                session.Save(user);
                tx.Commit();
                id = user.ID;
            }
            var loaded = context.DbSession.Get<Users>(id);
            context.InitLoginUser(loaded);
            return loaded;
        }

        /// <summary>
        /// Baza Płatnika (zastępnik) w osobnym schemacie bazy testowej na czas działania body.
        /// </summary>
        private static void WithPlatnikDb(Action body)
        {
            var schema = "platnik_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Execute($"create schema {schema}");
            try
            {
                PlatnikDb.ConnectionString = ConnectionString + ";Search Path=" + schema;
                body();
            }
            finally
            {
                Execute($"drop schema {schema} cascade");
            }
        }

        private static void RunOnUiThread(Action body, int minuty = 2)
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
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(minuty)), "the window did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        /// <summary>
        /// The screen's own control of that name (the schedule control inside it has a login field and a save button too).
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single(c => !Parents(c).Any(p => p is Common.Core.View.Controls.SchedulerControl));
        }

        private static IEnumerable<RadioButton> Radios(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is RadioButton r)
                    yield return r;
                foreach (var inner in Radios(c))
                    yield return inner;
            }
        }

        private static IEnumerable<Control> Parents(Control c)
        {
            for (var p = c.Parent; p != null; p = p.Parent)
                yield return p;
        }

        private static ConnectionItem Polaczenie()
        {
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            return new ConnectionItem { Nazwa = "Test", Server = cs.Host, Database = cs.Database, User = cs.Username, Password = Converters.Encrypt(cs.Password) };
        }

        /// <summary>
        /// Login bazy testowej jako użytkownik programu (administrator), jak w StartTests.
        /// </summary>
        private static void UzytkownikProgramu()
        {
            var context = NewContext();
            var name = new NpgsqlConnectionStringBuilder(ConnectionString).Username;
            if (!context.DbSession.Query<Users>().Any(q => q.Name == name))
            {
                using (var tx = context.DbSession.BeginTransaction())
                {
                    var rules = new Rules { Name = Meltalix.App.AppStart.ADMINISTRATOR };
                    context.DbSession.Save(rules);
                    context.DbSession.Save(new Users { Name = name, Rules = rules });
                    tx.Commit();
                }
            }
            context.CloseDb();
        }

        private static string Kedu(string nip, string skrot)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n" +
                "<KEDU wersja_schematu=\"1\" xmlns=\"http://www.zus.pl/2022/KEDU_5_5\">" +
                "<ZUSDRA id_dokumentu=\"1\" stan_dokumentu=\"1\"><I><p1><p1>01</p1><p2>2024-03</p2></p1></I>" +
                $"<II><p1>{nip}</p1><p6>{skrot}</p6></II></ZUSDRA></KEDU>";
        }

        /// <summary>
        /// ZeUS włączony: plik KEDU z katalogu obserwowanego trafia przy zadaniach w tle okna głównego (RunKeduImport)
        /// do Płatnika (zastępnik jako osobny proces P2, uruchamiany przez P2Start.exe z jego instalacji): kreator
        /// importu czyta plik, powstaje zestaw z deklaracją DRA, weryfikacja go zatwierdza, kreator wysyłki wysyła, a
        /// wiersz PlikKedu pokazuje wysłany zestaw; plik z NIP płatnika, którego biuro nie ma, zostaje odrzucony. Zadanie
        /// e-ZLA, uruchomione obok importu na tym samym takcie, pobiera zwolnienie klienta na własnej sesji.
        /// </summary>
        [Fact]
        public void PlikKeduZKataloguObserwowanegoTrafiaDoPlatnikaJestWeryfikowanyIWysylany()
        {
            var dir = Path.Combine(Path.GetTempPath(), Unique("kedu_"));
            Directory.CreateDirectory(dir);
            UzytkownikProgramu();
            var nip = UniqueNip();
            int kpId = 0;
            var zadanie = Unique("ezla_");
            var poprzedniFk = AppLoader.LoadProgramFkTyp();
            var platnicyPrzed = System.Diagnostics.Process.GetProcessesByName("P2").Select(p => p.Id).ToList();
            try
            {
                WithPlatnikDb(() =>
                {
                    // Płatnik zainstalowany (P2Start.exe w tym katalogu), jego użytkownik i kartoteka płatników.
                    Environment.SetEnvironmentVariable("PLATNIK_DB", PlatnikDb.ConnectionString);
                    Platnik.Instalacja.Zarejestruj(AppDomain.CurrentDomain.BaseDirectory);
                    int klosId;
                    using (ISession s = PlatnikDb.OpenSession())
                    using (var t = s.BeginTransaction())
                    {
                        s.Save(new Uzytkownik { Login = "kadry", Haslo = "tajne" });
                        s.Save(new KartotekaPlatnika { NAZWASKR = "BIURO", NIP = "1111111111" });
                        var klos = new KartotekaPlatnika { NAZWASKR = "KLOS", NIP = nip };
                        s.Save(klos);
                        t.Commit();
                        klosId = klos.ID;
                    }

                    var dobry = Path.Combine(dir, "dra_03_2024.xml");
                    var obcy = Path.Combine(dir, "dra_obcy.xml");
                    File.WriteAllText(dobry, Kedu(nip, "KLOS"));
                    File.WriteAllText(obcy, Kedu(UniqueNip(), "OBCY"));
                    // e-ZLA: zaświadczenie klienta w zastępniku, domyślny harmonogram codzienny, zadanie loguje się do FK (Optima).
                    var harmonogram = new Harmonogram { Nazwa = "Codziennie", TypHarmonogramu = TypHarmonogramu.Ezla, HarmonogramFreq = HarmonogramFreq.Daily };
                    using (var session = DbCore.GetCurrentSession())
                    using (var tx = session.BeginTransaction())
                    {
                        session.Save(harmonogram);
                        tx.Commit();
                    }
                    AppLoader.UpdateTypProgramuFK(ProgramFKTyp.ASTERIA_FK);
                    CDNBase.Instalacja.Biezaca.DodajOperatora("ZADANIA", "tajne");
                    EZlaApi.Adres = "http://127.0.0.1:18196/";
                    using (var ezla = new SerwerEZla(EZlaApi.Adres))
                    using (new StartTests.UstawienieProgramu(KonfiguracjaField.DefaultHarmonogram.ToString(), harmonogram.ID.ToString()))
                    RunOnUiThread(() =>
                    {
                        var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
                        using (var main = Meltalix.App.AppStart.Start(Polaczenie(), cs.Username, cs.Password))
                        {
                            var context = main.Context;
                            var user = context.LoginUser;
                            using (var tx = context.DbSession.BeginTransaction())
                            {
                                var klient = new Kontrahenci
                                {
                                    Nazwa = "Piekarnia Kłos", PritenoLogin = Unique("knt_"), NIP = nip, Aktywny = true, ZeusEnable = true,
                                    AutoZlaDownload = true, LoginEZLA = zadanie, HasloELZA = Converters.Encrypt("haslo1"), HasloZipELZA = Converters.Encrypt("zip1")
                                };
                                context.DbSession.Save(klient);
                                var kp = new KlientPlatnik { Klient = klient, NIP = nip, PlatnikSkrot = "KLOS", PlatnikId = klosId };
                                context.DbSession.Save(kp);
                                tx.Commit();
                                kpId = kp.ID;
                            }
                            // Ustawienia ZeUS użytkownika, jak je zapisuje ZeusConfigView.
                            context.Vars.ZeusEnable = true;
                            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.ImportWatchFolderKedu, dir, context.DbSession);
                            UserConfigWrapper.SaveConfigValue(UserConfigKey.ZespolPlatnikZUW, user, "kadry");
                            UserConfigWrapper.SaveConfigValue(UserConfigKey.ZespolPlatnikHaslo, user, Converters.Encrypt("tajne"));
                            UserConfigWrapper.SaveConfigValue(UserConfigKey.PlatnikPin, user, Converters.Encrypt("1234"));
                            UserConfigWrapper.SaveConfigValue(UserConfigKey.PlatnikMainFirma, user, "BIURO");

                            ezla.DodajKonto(zadanie, "haslo1", "zip1", nip);
                            ezla.DodajDokument(zadanie, Zaswiadczenie("ZY", 2345678, "85041212345", "Jan", "Kłos", DateTime.Today.AddDays(-1), 5));
                            StartTests.NoweZadanie(main, "EzwolnieniaAutoWorker", zadanie);

                            // Takt minutowy okna głównego: zadania w tle, potem import KEDU.
                            var workers = (Meltalix.App.WorkersRunner)typeof(Meltalix.App.MainForm).GetField("workers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                            workers.RunDue();
                            workers.RunKeduImport();
                            for (var koniec = DateTime.Now.AddMinutes(1); DateTime.Now < koniec && StartTests.Zakonczone(zadanie) == 0;)
                                Thread.Sleep(100);
                        }
                    }, 5);

                    Assert.False(File.Exists(dobry));
                    Assert.True(File.Exists(obcy));
                    int zestawId;
                    using (var session = DbCore.GetCurrentSession())
                    {
                        var pk = session.Query<PlikKedu>().Single(x => x.Klient.ID == kpId);
                        Assert.True(pk.KeduStatus == KeduStatusDb.Wyslany, pk.ErrorMsg);
                        Assert.Equal("202403", pk.Okres);
                        Assert.Equal("01", pk.Numer);
                        Assert.Equal("MARZEC 2024", pk.NazwaZestawuPlatnik);
                        Assert.NotNull(pk.DataWyslaniaZestawu);
                        Assert.False(File.Exists(pk.SciezkaPliku));
                        zestawId = pk.ZestawPlatnikId.Value;
                    }
                    using (ISession s = PlatnikDb.OpenSession())
                    {
                        var zestaw = s.Get<Zestaw>(zestawId);
                        Assert.Equal("KLOS", zestaw.Platnik.NAZWASKR);
                        Assert.Equal("MARZEC 2024", zestaw.Nazwa);
                        Assert.True(zestaw.Zweryfikowany);
                        Assert.NotNull(zestaw.DataWys);
                        Assert.Empty(s.Query<WynikWeryfikacji>().Where(x => x.Zestaw.Id == zestawId).ToList());
                        var dra = s.Query<Dra>().Where(x => x.Zestaw.Id == zestawId).ToList();
                        Assert.Equal(new[] { "01 032024 " + nip }, dra.Select(x => $"{x.I21Iddekls} {x.I22Okresdekl} {x.Nip}"));
                    }
                    using (var session = DbCore.GetCurrentSession())
                    {
                        Assert.False(session.Query<WorkerHistory>().Single(h => h.WorkerData.FrienldyName == zadanie).IsError);
                        Assert.Equal("2345678", session.Query<ZusZwolnienie>().Single(x => x.Klient.NIP == nip).NumerZwolnienia);
                    }
                });
            }
            finally
            {
                // Płatnik, który automat zostawił uruchomiony po błędzie.
                foreach (var p2 in System.Diagnostics.Process.GetProcessesByName("P2").Where(p => !platnicyPrzed.Contains(p.Id)))
                    p2.Kill();
                Environment.SetEnvironmentVariable("PLATNIK_DB", null);
                AppLoader.UpdateTypProgramuFK(poprzedniFk);
                Microsoft.Win32.Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\Platnik", false);
                using (var session = DbCore.GetCurrentSession())
                using (var tx = session.BeginTransaction())
                {
                    foreach (var pk in session.Query<PlikKedu>().Where(x => x.Klient.ID == kpId).ToList())
                        session.Delete(pk);
                    // Zostawione, zadanie i pobieranie e-ZLA klienta działałyby w każdym następnym oknie głównym.
                    StartTests.UsunZadania(session, zadanie);
                    session.CreateQuery("update Kontrahenci set AutoZlaDownload = false where NIP = :nip").SetString("nip", nip).ExecuteUpdate();
                    tx.Commit();
                }
                Directory.Delete(dir, true);
            }
        }

        internal static DokumentyEzla Zaswiadczenie(string seria, long numer, string pesel, string imie, string nazwisko, DateTime od, int dni)
        {
            var d = new DokumentyEzla();
            d.DaneDokumentu.Seria = seria;
            d.DaneDokumentu.Numer = numer;
            d.DaneDokumentu.DataWystawienia = od;
            d.DaneDokumentu.OkresZwolnienia.DataOd = od;
            d.DaneDokumentu.OkresZwolnienia.DataDo = od.AddDays(dni - 1);
            d.DaneDokumentu.KodChorobyB = "B";
            d.DaneDokumentu.DataUrodzeniaOsoby = "1985-04-12";
            d.DaneUbezpieczonego.Imie = imie;
            d.DaneUbezpieczonego.Nazwisko = nazwisko;
            d.DaneUbezpieczonego.Identyfikator.Wartosc = pesel;
            return d;
        }

        [Fact]
        public void EZwolnieniaPobieraDwaZaswiadczeniaDoBazyIPlikuCsv()
        {
            var dir = Path.Combine(Path.GetTempPath(), Unique("ezla_"));
            Directory.CreateDirectory(dir);
            const string adres = "http://127.0.0.1:18195/";
            var context = NewContext();
            try
            {
                using (var serwer = new SerwerEZla(adres))
                {
                    EZlaApi.Adres = adres;
                    var nip = UniqueNip();
                    var login = Unique("ezla_");
                    serwer.DodajKonto(login, "haslo1", "zip1", nip);
                    var od = DateTime.Today.AddDays(-10);
                    serwer.DodajDokument(login, Zaswiadczenie("ZY", 1234567, "85041212345", "Jan", "Kowalski", od, 5));
                    serwer.DodajDokument(login, Zaswiadczenie("ZY", 1234568, "90010154321", "Anna", "Nowak", od.AddDays(2), 7));
                    serwer.DodajDokument(login, Zaswiadczenie("ZX", 1000001, "70010112345", "Stary", "Wpis", od.AddDays(-30), 3));

                    NewUser(context);
                    var klient = new Kontrahenci
                    {
                        Nazwa = "Warsztat Tryb", PritenoLogin = Unique("knt_"), NIP = nip, Aktywny = true,
                        LoginEZLA = login, HasloELZA = Converters.Encrypt("haslo1"), HasloZipELZA = Converters.Encrypt("zip1")
                    };
                    using (var tx = context.DbSession.BeginTransaction())
                    {
                        context.DbSession.Save(klient);
                        tx.Commit();
                    }

                    var items = new List<EZlaItem> { new EZlaItem { Klient = klient } };
                    var wrapper = new EZwolnieniaWrapper(context, items);
                    var postep = new List<string>();
                    wrapper.ProgressEvent += e => postep.Add(e.Message);
                    wrapper.DownloadToFile(null, new PobierzEZwolnieniaCsvOptions { DataOd = od, DestDir = dir });

                    Assert.True(items[0].Status == "Pobrano (2)", string.Join("\n", postep));
                    var csv = File.ReadAllLines(Path.Combine(dir, $"zwolnienia_{nip}_{od:yyyy_MM_dd}.csv"));
                    Assert.Equal(3, csv.Length);
                    Assert.Contains(csv, l => l.StartsWith("ZY;1234567;85041212345;Jan;Kowalski;"));
                    Assert.Contains(csv, l => l.StartsWith("ZY;1234568;90010154321;Anna;Nowak;"));
                    using (var session = DbCore.GetCurrentSession())
                    {
                        var rows = session.Query<ZusZwolnienie>().Where(x => x.Klient.ID == klient.ID).OrderBy(x => x.NumerZwolnienia).ToList();
                        Assert.Equal(new[] { "1234567", "1234568" }, rows.Select(x => x.NumerZwolnienia));
                        Assert.Equal("Jan Kowalski", rows[0].ImieNazwisko);
                        Assert.Equal(od.AddDays(2), rows[1].DataOd);
                        Assert.Equal(od.AddDays(8), rows[1].DataDo);
                        Assert.Equal(ZusZwolnieniaStatus.none, rows[0].Status);
                    }

                    // A second download records no certificate twice.
                    wrapper.DownloadToFile(null, new PobierzEZwolnieniaCsvOptions { DataOd = od, DestDir = dir });
                    using (var session = DbCore.GetCurrentSession())
                        Assert.Equal(2, session.Query<ZusZwolnienie>().Count(x => x.Klient.ID == klient.ID));
                }
            }
            finally
            {
                context.CloseDb();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ZeusConfigViewZapisujeUstawieniaPlatnikaIOdczytujeJe()
        {
            var dir = Path.Combine(Path.GetTempPath(), Unique("zeuscfg_"));
            var keduDir = Path.Combine(dir, "kedu");
            Directory.CreateDirectory(keduDir);
            var context = NewContext();
            try
            {
                WithPlatnikDb(() =>
                {
                    using (ISession s = PlatnikDb.OpenSession())
                    using (var t = s.BeginTransaction())
                    {
                        s.Save(new KartotekaPlatnika { NAZWASKR = "BIURO", NIP = "1111111111" });
                        s.Save(new KartotekaPlatnika { NAZWASKR = "FIRMA1", NIP = "5260250995" });
                        t.Commit();
                    }
                    context.Settings = new ApplicationSettings(dir);
                    var user = NewUser(context);
                    var messages = new List<string>();
                    string wczytanyLogin = null, wczytanyPin = null, wczytanyPlatnik = null, wczytanyKatalog = null;
                    bool wczytanyZeus = false;
                    Exception blad = null;

                    RunOnUiThread(() =>
                    {
                        using (var host = new Form { Width = 1000, Height = 800 })
                        {
                            var view = new ZeusConfigView { Context = context, Dock = DockStyle.Fill };
                            host.Controls.Add(view);
                            var timer = new System.Windows.Forms.Timer { Interval = 100 };
                            timer.Tick += (o, e) =>
                            {
                                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList())
                                {
                                    var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                                    messages.Add(field?.GetValue(f) as string ?? f.Text);
                                    f.Close();
                                }
                            };
                            host.Shown += (o, e) => host.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                view.LoadData();
                                Find<CheckEdit>(view, "zeusEnableCheck").Checked = true;
                                Find<TextEdit>(view, "loginEdit").Text = "kadry";
                                Find<TextEdit>(view, "pinEdit").Text = "4321";
                                Find<TextEdit>(view, "pinConfirmEdit").Text = "4321";
                                Find<TextEdit>(view, "platnikHasloEdit").Text = "tajne";
                                Find<ButtonEdit>(view, "keduFolderEdit").Text = keduDir;
                                Find<LookUpEdit>(view, "bazaBiuraPlatnikEdit").EditValue = "BIURO";
                                timer.Start();
                                Find<SimpleButton>(view, "saveButton").PerformClick();
                                timer.Stop();

                                // A new screen reads the saved settings back.
                                var again = new ZeusConfigView { Context = context, Dock = DockStyle.Fill };
                                host.Controls.Remove(view);
                                host.Controls.Add(again);
                                again.LoadData();
                                wczytanyZeus = Find<CheckEdit>(again, "zeusEnableCheck").Checked;
                                wczytanyLogin = Find<TextEdit>(again, "loginEdit").Text;
                                wczytanyPin = Find<TextEdit>(again, "pinEdit").Text;
                                wczytanyPlatnik = Find<LookUpEdit>(again, "bazaBiuraPlatnikEdit").EditValue as string;
                                wczytanyKatalog = Find<ButtonEdit>(again, "keduFolderEdit").Text;
                                }
                                catch (Exception ex)
                                {
                                    blad = ex;
                                }
                                host.Close();
                            }));
                            Application.Run(host);
                        }
                    });

                    Assert.Null(blad);
                    Assert.Equal(new[] { Meltalix.Lang.MainLang.data_saved }, messages);
                    Assert.True(wczytanyZeus);
                    Assert.Equal("kadry", wczytanyLogin);
                    Assert.Equal("4321", wczytanyPin);
                    Assert.Equal("BIURO", wczytanyPlatnik);
                    Assert.Equal(keduDir, wczytanyKatalog);
                    var zapisane = new ApplicationSettings(dir);
                    zapisane.Load();
                    Assert.True(zapisane.Settings.ZeusEnable);
                    // The automation of Płatnik reads the same settings.
                    Assert.Equal("tajne", Converters.Decrypt(UserConfigWrapper.GetUserConfigValue<string>(context.DbSession, UserConfigKey.ZespolPlatnikHaslo, user)));
                    Assert.Equal(keduDir, ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.ImportWatchFolderKedu, context.DbSession));
                });
            }
            finally
            {
                context.CloseDb();
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ModulZgloszenDlaKodowRaportujeZgloszeniaZUAZPlatnika()
        {
            var context = NewContext();
            try
            {
                WithPlatnikDb(() =>
                {
                    using (ISession s = PlatnikDb.OpenSession())
                    using (var t = s.BeginTransaction())
                    {
                        var firma = new KartotekaPlatnika { NAZWASKR = "FIRMA1", NIP = "5260250995" };
                        var sklep = new KartotekaPlatnika { NAZWASKR = "SKLEP", NIP = "7740001454" };
                        var inny = new KartotekaPlatnika { NAZWASKR = "INNY", NIP = "1234563218" };
                        s.Save(firma);
                        s.Save(sklep);
                        s.Save(inny);
                        s.Save(new Zua { Platnik = sklep, Imie = "Ewa", Nazwisko = "Lis", KodTytulu = "041100", DataOd = new DateTime(2024, 3, 4) });
                        s.Save(new Zua { Platnik = firma, Imie = "Jan", Nazwisko = "Kowalski", KodTytulu = "011000", DataOd = new DateTime(2024, 3, 1) });
                        s.Save(new Zua { Platnik = firma, Imie = "Anna", Nazwisko = "Nowak", KodTytulu = "041100", DataOd = new DateTime(2024, 3, 15) });
                        s.Save(new Zua { Platnik = firma, Imie = "Piotr", Nazwisko = "Zając", KodTytulu = "011000", DataOd = new DateTime(2024, 2, 28) });
                        s.Save(new Zua { Platnik = inny, Imie = "Olga", Nazwisko = "Kot", KodTytulu = "011000", DataOd = new DateTime(2024, 3, 5) });
                        t.Commit();
                    }

                    NewUser(context);
                    var raport = new List<string>();
                    var messages = new List<string>();
                    RunOnUiThread(() =>
                    {
                        // As the main window opens a module.
                        IModuleLoader loader = new ZgloszeniaDlaKodowModule();
                        loader.Context = context;
                        loader.CreateMenu(ModulesName.KONTROLA_KODOW_ZGLOSZENIA);
                        loader.InitMenuLang();
                        loader.LoadModuleFinish();
                        loader.AfterLoad();
                        using (var form = loader.StartModule() ?? (Form)loader)
                        {
                            form.Show();
                            Application.DoEvents();
                            Find<DateEdit>(form, "okresEdit").DateTime = new DateTime(2024, 3, 20);
                            var timer = new System.Windows.Forms.Timer { Interval = 100 };
                            timer.Tick += (o, e) =>
                            {
                                foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                                {
                                    if (f is RaportOpcjeDialog dialog)
                                    {
                                        // The payers of Płatnik's register, not the office's clients.
                                        Radios(dialog).Single(r => r.Text == "Płatnicy z programu Płatnik").Checked = true;
                                        Find<SimpleButton>(dialog, "okButton").PerformClick();
                                    }
                                    else if (f.GetType().Name.Contains("MessageBox"))
                                    {
                                        messages.Add(f.Text);
                                        f.Close();
                                    }
                                }
                            };
                            timer.Start();
                            ((RibbonForm)form).Ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                                .SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).First(l => l.Caption == "Generuj raport").Item.PerformClick();
                            timer.Stop();
                            var view = (GridView)Find<GridControl>(form, "mainGrid").MainView;
                            for (int i = 0; i < view.RowCount; i++)
                            {
                                var item = (ZgloszeniaDlaKodowItem)view.GetRow(i);
                                raport.Add($"{item.PlatnikNazwa} {item.KodZgloszenia} {item.DataOd:yyyy-MM-dd}");
                            }
                            form.Close();
                        }
                    });

                    Assert.Empty(messages);
                    Assert.Equal(new[] { "FIRMA1 011000 2024-03-01", "FIRMA1 041100 2024-03-15", "INNY 011000 2024-03-05", "SKLEP 041100 2024-03-04" }, raport);
                });
            }
            finally
            {
                context.CloseDb();
            }
        }

        [Fact]
        public void PlatnikAutomatLogujeSieIPobieraDanePlatnikaZZus()
        {
            var schema = "platnik_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Execute($"create schema {schema}");
            try
            {
                PlatnikDb.ConnectionString = ConnectionString + ";Search Path=" + schema;
                int firmaId;
                using (ISession s = PlatnikDb.OpenSession())
                using (var t = s.BeginTransaction())
                {
                    s.Save(new Uzytkownik { Login = "kadry", Haslo = "tajne" });
                    s.Save(new KartotekaPlatnika { NAZWASKR = "BIURO", NIP = "1111111111" });
                    var firma = new KartotekaPlatnika { NAZWASKR = "FIRMA1", NIP = "5260250995" };
                    s.Save(firma);
                    t.Commit();
                    firmaId = firma.ID;
                }

                PlatnikProgram.Uruchom();
                try
                {
                    var options = new PlatnikOptions { Login = "kadry", MainFirma = "BIURO", Platnik = new PlatnikClass(null) };
                    var login = new PlatnikLogin();
                    login.Init(options);
                    login.Login("kadry", "tajne");

                    var zdarzenia = new System.Collections.Generic.List<string>();
                    var up = new AutoAktualizacjaPlatnikow();
                    up.ZeusEvent += (o, e) => zdarzenia.Add(e.Msg);
                    up.Init(options);
                    up.AktualizujPlatnika(firmaId);

                    Assert.Contains("Płatnik: FIRMA1", zdarzenia);
                    Assert.Contains("Pobrano dane płatnika z ZUS.", zdarzenia);
                    Assert.Contains(User32Ext.GetTopWindows(), w => User32Ext.GetWindowText(w) == "Płatnik - FIRMA1");
                    using (ISession s = PlatnikDb.OpenSession())
                        Assert.NotNull(s.Get<KartotekaPlatnika>(firmaId).DataAktualizacji);
                }
                finally
                {
                    PlatnikProgram.Zakoncz();
                }
            }
            finally
            {
                Execute($"drop schema {schema} cascade");
            }
        }
    }
}
