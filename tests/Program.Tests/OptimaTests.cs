using System;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.Settings;
using Fk.Priteno;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Npgsql;
using Xunit;
using Instalacja = CDNBase.Instalacja;

namespace Program.Tests
{
    /// <summary>
    /// What the adapter tests share: the logged-in program's context and the two ways a module logs into the
    /// accounting program through 050 (LoginFkCore.Login with the company and operator, and LoginFkCore.LoginFirm,
    /// whose login dialog the user fills in and confirms).
    /// </summary>
    internal static class FkLogin
    {
        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

        public static ContextApp NewContext()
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

        public static IProgramFKClass Login(ProgramFKTyp typ, ContextApp context, string user, string pass, string firma)
        {
            ContextApp.PROGRAM_TYP = typ;
            return LoginFkCore.Login(typ, context, user, pass, firma);
        }

        /// <summary>
        /// The user fills the login dialog that LoginFirm opens in (fill) and presses OK.
        /// </summary>
        public static IProgramFKClass LoginFirm<T>(ProgramFKTyp typ, ContextApp context, string firma, Action<T> fill) where T : Form
        {
            ContextApp.PROGRAM_TYP = typ;
            IProgramFKClass program = null;
            Confirm(() => program = LoginFkCore.LoginFirm(context, firma), fill);
            return program;
        }

        /// <summary>
        /// Runs show, which opens a dialog T; the user fills it in (fill) and presses OK. A message box shown
        /// instead, or a dialog still open after 30 s, fails the test.
        /// </summary>
        public static void Confirm<T>(Action show, Action<T> fill) where T : Form
        {
            string message = null;
            bool filled = false;
            int ticks = 0;
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                var dlg = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (++ticks > 300)
                {
                    message = "The dialog was not closed by OK";
                    dlg?.Close();
                }
                else if (box != null)
                {
                    message = string.Join(" ", box.Controls.Cast<Control>().Select(c => c.Text).Prepend(box.Text));
                    box.Close();
                    dlg?.Close();
                }
                else if (dlg != null && !filled)
                {
                    filled = true;
                    fill(dlg);
                    Edit<DevExpress.XtraEditors.SimpleButton>(dlg, "okButton").PerformClick();
                }
            };
            timer.Start();
            try
            {
                show();
                Assert.True(message == null, message);
                Assert.True(filled);
            }
            finally
            {
                timer.Dispose();
            }
        }

        public static T Edit<T>(Form dialog, string name) where T : Control => (T)dialog.Controls.Find(name, true).Single();
    }

    /// <summary>
    /// The Optima adapter (001) against the stand-in of Optima's COM libraries: a module's login through 050, a
    /// contractor and a VAT register entry made by 050's creators, both read back through PritenoClass after a new
    /// login.
    /// </summary>
    public class OptimaTests
    {
        private const string Operator = "ADMIN";
        private const string Haslo = "tajne";

        [Fact]
        public void LoginThroughFkCoreAddsContractorAndVatEntryAndReadsThemBack()
        {
            var context = FkLogin.NewContext();
            var firma = FkLogin.Unique("Firma ");
            var baza = Instalacja.Biezaca.DodajFirme(firma, "CDN_" + firma.Replace(" ", "_"));
            baza.Konfiguracja.set_Value("F_PieczatkaNazwa_1", "Biuro Rachunkowe Saldo");
            baza.Konfiguracja.set_Value("FirmaNIP", "PL 526-000-12-46");
            Instalacja.Biezaca.DodajOperatora(Operator, Haslo);
            var nip = new Random().Next(100000000, 999999999) + "1";

            Assert.Throws<Exception>(() => FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, Operator, "inne", firma));
            var program = (PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, Operator, Haslo, firma);
            Assert.Equal("Biuro Rachunkowe Saldo", program.Firma.Nazwa1);
            Assert.Equal("5260001246", program.Firma.NIP);

            var knt = new KontrahentItem("Hurtownia Papieru Sp. z o.o.") { Akronim = "HURTPAP", NIP = nip, Ulica = "Polna", NrDomu = "5", KodPocztowy = "00950", Miejscowosc = "Warszawa" };
            var podmiotCreator = program.GetPodmiotCreator();
            Assert.True(podmiotCreator.Create(knt), podmiotCreator.Error);

            var rvat = new RejestrVatItem
            {
                Kontrahent = knt,
                TypRejestru = TypRejestru.Zakup,
                Rejestr = "ZAKUP",
                NumerDokumentu = "FV/17/03/2024",
                DataWystawienia = new DateTime(2024, 3, 15),
                DataOperacji = new DateTime(2024, 3, 14),
                Termin = new DateTime(2024, 3, 29),
                FormaPlatnosci = "przelew",
                OkresVatRokMies = 202403,
                RozliczacWDeklaracjiVat = true
            };
            rvat.Pozycje.Add(new PozycjaRejestruItem(program.NazwyStawekVat) { IDStawkaVat = program.StawkaVatBySymbol(StawkaVatSymbol.Stawka23).ID, Netto = 100m, VAT = 23m });
            var rvatCreator = program.GetRvatCreator();
            Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);

            LoginFkCore.Logout(program);
            program = (PritenoClass)FkLogin.Login(ProgramFKTyp.ASTERIA_FK, context, Operator, Haslo, firma);
            var kontrahent = program.GetKontrahent(nip);
            Assert.Equal(knt.ID, kontrahent.ID);
            Assert.Equal("HURTPAP", kontrahent.Akronim);
            Assert.Equal("00-950", kontrahent.Adres.KodPocztowyZKreska);

            var read = (RejestrVatItem)program.GetRVatByID(rvatCreator.IdFk);
            Assert.Equal("FV/17/03/2024", read.NumerDokumentu);
            Assert.Equal(202403, read.OkresVatRokMies);
            Assert.Equal(nip, read.Kontrahent.NIP);
            var pozycja = Assert.Single(read.Pozycje);
            Assert.Equal(100m, pozycja.Netto);
            Assert.Equal(123m, pozycja.Brutto);
            LoginFkCore.Logout(program);
        }
    }
}
