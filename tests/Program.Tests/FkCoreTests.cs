using System;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.JpkProgram;
using Common.JpkProgram.Dialogs;
using Common.JpkProgram.Items;
using Common.Settings;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Npgsql;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The FK layer (050) picking the adapter of the office's accounting program as a module does: FkInit and
    /// LoginFkCore log into the built-in JPK program, whose data is the program's own database, and the
    /// creator factories post a contractor and a register entry there.
    /// </summary>
    public class FkCoreTests
    {
        private static readonly object programTypLock = new object();

        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 10);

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
        /// A client of the office whose FK company is login.
        /// </summary>
        private static void NewClient(ContextApp context, string login)
        {
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(new Kontrahenci { Nazwa = "Biuro " + login, NIP = "5260250274", PritenoLogin = login, Aktywny = true });
                tx.Commit();
            }
        }

        [Fact]
        public void JpkProgramLoginAndCreatorsThroughFkCore()
        {
            lock (programTypLock)
            {
                var context = NewContext();
                var login = Unique("jpkfk_");
                NewClient(context, login);
                ContextApp.PROGRAM_TYP = ProgramFKTyp.JPK_PROGRAM;

                var program = LoginFkCore.Login(ProgramFKTyp.JPK_PROGRAM, context, "", "", login);
                Assert.Equal(ProgramFKTyp.JPK, program.TypProgramu);
                Assert.Equal("Biuro " + login, program.Firma.Nazwa1);
                // A company that no active client has logs in too, without the client's data.
                var bezKlienta = Unique("jpkbrak_");
                Assert.Equal(bezKlienta, LoginFkCore.Login(ProgramFKTyp.JPK_PROGRAM, context, "", "", bezKlienta).Firma.NazwaProgramFK);
                // A company added to the program's list stays on it, and a client made afterwards still logs in with its data.
                var nowa = new KontrahentItem("Nowa firma") { Akronim = Unique("jpknowa_") };
                JpkProgramClass.ProgamFk.AddKlient(nowa);
                Assert.Contains(JpkProgramClass.ProgamFk.Klienci, k => k.Akronim == nowa.Akronim);
                var pozniej = Unique("jpkpozn_");
                NewClient(context, pozniej);
                Assert.Equal("Biuro " + pozniej, LoginFkCore.Login(ProgramFKTyp.JPK_PROGRAM, context, "", "", pozniej).Firma.Nazwa1);
                Assert.Contains(program.KodyJpkVat, k => k.Kod == "GTU_12" && k.Typ == JpkKodTyp.Sprzedaz);
                Assert.Contains(program.KodyJpkVat, k => k.Kod == "MPP" && k.Typ == JpkKodTyp.Zakup);
                Assert.Null(program.GetDeklaracjeLoader(context));
                Assert.Null(StatsMain.InitStats(program));

                var knt = new KontrahentItem("Hurtownia Stal") { Akronim = Unique("STAL"), NIP = new Random().Next(100000000, 999999999) + "7", Ulica = "Kwiatowa", NrDomu = "3", KodPocztowy = "31-000", Miejscowosc = "Kraków" };
                var podmiotCreator = program.GetPodmiotCreator();
                Assert.True(podmiotCreator.Create(knt), podmiotCreator.Error);
                Assert.Contains(program.KontrahenciList, k => k.ID == knt.ID);

                var numer = Unique("FV/");
                var rvat = new RejestrVatJpkMeltalixItem { Typ = TypRejestru.Zakup, NumerDokumentu = numer, Podmiot = knt, DataDokumentu = new DateTime(2024, 3, 5) };
                rvat.KodyJpkVat = program.KodyJpkVat.Where(k => k.Kod == "MPP" && k.Typ == JpkKodTyp.Zakup).ToList();
                var poz = new PozycjaRvatJpkItem(program.NazwyStawekVat) { KwotaNetto = 100m };
                rvat.Pozycje.Add(poz);
                Assert.Equal(23m, poz.KwotaVat);

                var rvatCreator = program.GetRvatCreator();
                Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);
                var added = (RejestrVatJpkMeltalixItem)rvatCreator.ReturnObject;
                Assert.Equal(rvatCreator.IdFk, added.ID.ToString());
                Assert.True(program.DocumentExist(numer, knt.ID));

                var dane = (DaneFaktury)program.GetDocumentById(rvatCreator.IdFk);
                Assert.Equal(login, dane.Kontrahent.PritenoLogin);
                Assert.Equal(DaneFakturyType.Faktura, dane.DaneFakturyType);
                Assert.Equal(TypRejestruView.Zakup, dane.TypeDoc);
                var faktura = Faktura.DeserializeXml(dane.Xml);
                Assert.Equal(numer, faktura.NrFaktury.NrFaktury);
                Assert.Equal(knt.NIP, faktura.Kontrahent.NIP);
                Assert.Equal(new[] { "MPP" }, faktura.KodyJpkVAT.Select(k => k.Text));
                var linia = faktura.PozycjeFvat.PozycjaNr.Single();
                Assert.Equal(100m, linia.KwotaNetto);
                Assert.Equal(23m, linia.KwotaVat);
                Assert.Equal(StawkaVatMob.OO, linia.StawkaVatMob);

                // The entry read back as the scan module reads it after posting.
                var wpis = (RejestrVatJpkMeltalixItem)program.GetRVatByID(rvatCreator.IdFk);
                Assert.Equal(numer, wpis.NumerDokumentu);
                Assert.Equal(TypRejestru.Zakup, wpis.Typ);
                Assert.Equal(new DateTime(2024, 3, 5), wpis.DataDokumentu);
                Assert.Equal(knt.ID, wpis.Kontrahent.ID);
                Assert.Equal(new[] { "MPP" }, wpis.KodyJpkVat.Select(k => k.Kod));
                Assert.Equal(100m, wpis.RazemNetto);
                Assert.Equal(123m, wpis.RazemBrutto);

                LoginFkCore.Logout(program);
                Assert.Null(program.Firma);
            }
        }

        [Fact]
        public void JpkProgramLoginDialogOfTheModules()
        {
            lock (programTypLock)
            {
                var context = NewContext();
                var login = Unique("jpkdlg_");
                NewClient(context, login);
                ContextApp.PROGRAM_TYP = ProgramFKTyp.JPK_PROGRAM;

                // The user picks the company in the dialog and confirms it, as a module's login does.
                bool listed = false;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.OfType<LoginJpkDialog>().FirstOrDefault(f => f.Visible);
                    if (dlg == null)
                    {
                        return;
                    }
                    timer.Stop();
                    var firma = (ComboBoxEdit)dlg.Controls.Find("firmaEdit", true).Single();
                    listed = firma.Properties.Items.Cast<object>().Any(o => o.ToString() == login);
                    firma.Text = login;
                    ((SimpleButton)dlg.Controls.Find("okButton", true).Single()).PerformClick();
                };
                timer.Start();

                var result = LoginFkCore.LoginFkWithModules(new LoginParams(context, false) { HelpUrl = "https://help.example/" });
                timer.Dispose();

                Assert.True(listed);
                Assert.NotNull(result);
                Assert.Equal(ProgramFKTyp.JPK, result.ProgramFK.TypProgramu);
                Assert.Equal("Biuro " + login, result.ProgramFK.Firma.Nazwa1);
                Assert.Equal(login, result.ProgramFK.LOGIN_FIRM);
                Assert.Equal(DateTime.Today.AddMonths(-1).Month, result.OkresRoboczy.Month);
            }
        }
    }
}
