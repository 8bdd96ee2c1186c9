using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.JpkProgram.Dialogs;
using Common.JpkProgram.Items;
using Common.Scan;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using MeltalixServices;
using MojeBiuroServer;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The MojeBiuro adapter (071 with 058's REST client and creators) against the local stand-in of the service:
    /// a module's login through 050's LoginFkCore, a contractor added by 050's creator and read back by a new login.
    /// The JPK program's login and creators through 050 are FkCoreTests'; here its entries read back in the scan module.
    /// </summary>
    public class MojeBiuroJpkTests
    {
        private const string ApiKey = "klucz-api-testowy";

        [Fact]
        public void MojeBiuroLoginThroughFkCoreAddsContractorAndReadsItBack()
        {
            var context = FkLogin.NewContext();
            var dir = Path.Combine(Path.GetTempPath(), FkLogin.Unique("mojebiuro_"));
            var firma = FkLogin.Unique("Firma ");
            var nip = new Random().Next(100000000, 999999999) + "1";
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            try
            {
                using (new MojeBiuroHost(dir, $"http://127.0.0.1:{port}/", ApiKey, new[] { firma }))
                {
                    KonfiguracjaTableHelper.SetConfigValue(KonfiguracjaField.MB_ApiEndpoint, $"http://127.0.0.1:{port}");
                    KonfiguracjaTableHelper.SetConfigValue(KonfiguracjaField.MB_ApiKey, Converters.Encrypt(ApiKey));

                    var program = FkLogin.Login(ProgramFKTyp.MOJE_BIURO_FK, context, "", "", firma);
                    Assert.Equal(firma, program.Firma.Nazwa1);
                    Assert.Empty(program.KontrahenciList);

                    var knt = new KontrahentItem("Hurtownia Papieru") { NIP = nip, Ulica = "Polna", NrDomu = "5", KodPocztowy = "00-950", Miejscowosc = "Warszawa", IsoCode = "PL" };
                    var creator = program.GetPodmiotCreator();
                    Assert.True(creator.Create(knt), creator.Error);
                    var added = (KontrahentItem)creator.ReturnObject;

                    LoginFkCore.Logout(program);
                    program = FkLogin.Login(ProgramFKTyp.MOJE_BIURO_FK, context, "", "", firma);
                    var read = (KontrahentItem)program.KontrahenciList.Single();
                    Assert.Equal(added.ID, read.ID);
                    Assert.Equal("Hurtownia Papieru", read.Nazwa);
                    Assert.Equal(nip, read.NIP);
                    Assert.Equal("Warszawa", read.Miejscowosc);
                    Assert.True(program.KontrahentExistByNip(nip).Exist);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// With the JPK program as the FK program: a client's scanned purchase invoice posted into the JPK program is
        /// listed by the scan module (EVA, 010) opened from the main window with the register entry read back from
        /// the JPK program.
        /// </summary>
        [Fact]
        public void ScannedInvoicePostedIntoTheJpkProgramShowsItsRegisterData()
        {
            var dir = Path.Combine(Path.GetTempPath(), FkLogin.Unique("eva_"));
            var login = FkLogin.Unique("jpkeva_");
            var nip = new Random().Next(100000000, 999999999) + "5";
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var programTyp = ContextApp.PROGRAM_TYP;
            var context = FkLogin.NewContext();
            var urlEva = KonfiguracjaTableHelper.UrlEva;
            Directory.CreateDirectory(dir);
            try
            {
                using (new ServicesHost(Path.Combine(dir, "uslugi"), $"http://127.0.0.1:{port}/"))
                {
                    KonfiguracjaTableHelper.UrlEva = $"http://127.0.0.1:{port}/eva/";
                    var klient = new Kontrahenci { Nazwa = "Klient " + login, NIP = "7771234567", PritenoLogin = login, Aktywny = true, FolderPath = dir };
                    using (var tx = context.DbSession.BeginTransaction())
                    {
                        context.DbSession.Save(klient);
                        tx.Commit();
                    }

                    // The client's scanned purchase invoice, posted into the JPK program with its seller.
                    var faktura = new Faktura();
                    faktura.NrFaktury.NrFaktury = "FV/7/06/2024";
                    faktura.Kontrahent.NIP = nip;
                    faktura.Kontrahent.Nazwa = "Hurtownia Papieru";
                    faktura.PozycjeFvat.PozycjaNr = new[] { new NrPozycjiClass { LpPozycji = 1, KwotaNetto = 100m, KwotaVat = 23m, StawkaVatMob = StawkaVatMob.OO } };
                    var skan = Savers.AddDaneFaktury(context.DbSession, klient, Path.Combine(dir, "faktura.pdf"), Faktura.SerializeObject(faktura), 95, false, DaneFakturyType.Delegated, null);
                    var jpk = FkLogin.Login(ProgramFKTyp.JPK_PROGRAM, context, "", "", login);
                    var sprzedawca = new KontrahentItem("Hurtownia Papieru") { Akronim = FkLogin.Unique("HP"), NIP = nip };
                    var podmiotCreator = jpk.GetPodmiotCreator();
                    Assert.True(podmiotCreator.Create(sprzedawca), podmiotCreator.Error);
                    var rvat = new RejestrVatJpkMeltalixItem { Typ = TypRejestru.Zakup, NumerDokumentu = "FV/7/06/2024", Podmiot = sprzedawca, DataDokumentu = DateTime.Today.AddDays(-3) };
                    rvat.Pozycje.Add(new PozycjaRvatJpkItem(jpk.NazwyStawekVat) { KwotaNetto = 100m });
                    var rvatCreator = jpk.GetRvatCreator();
                    Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);
                    using (var tx = context.DbSession.BeginTransaction())
                    {
                        skan.Status = DaneFakturyStatus.Okay;
                        skan.IdDokProgramFK = rvatCreator.IdFk;
                        context.DbSession.Update(skan);
                        tx.Commit();
                    }

                    StartTests.EnsureUser();
                    StartTests.RunOnUiThread(() =>
                    {
                        using (var main = AppStart.Start(StartTests.Connection(), StartTests.Db.Username, StartTests.Db.Password))
                        using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                        {
                            ContextApp.PROGRAM_TYP = ProgramFKTyp.JPK_PROGRAM;
                            main.Show();
                            Application.DoEvents();
                            // Opening the module asks for the client's company.
                            var komunikaty = new List<string>();
                            var zalogowano = false;
                            var ticks = 0;
                            timer.Tick += (s, e) =>
                            {
                                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.Contains("MessageBox"));
                                var logowanie = Application.OpenForms.OfType<LoginJpkDialog>().FirstOrDefault(f => f.Visible);
                                if (box != null || ++ticks > 600)
                                {
                                    komunikaty.Add(box?.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box) as string ?? "timeout");
                                    Application.OpenForms.Cast<Form>().Where(f => f.Visible && f != main).ToList().ForEach(f => f.Close());
                                }
                                else if (logowanie != null && !zalogowano)
                                {
                                    zalogowano = true;
                                    FkLogin.Edit<ComboBoxEdit>(logowanie, "firmaEdit").Text = login;
                                    logowanie.BeginInvoke((Action)(() => FkLogin.Edit<SimpleButton>(logowanie, "okButton").PerformClick()));
                                }
                            };
                            timer.Start();
                            var modul = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.EVA));
                            Application.DoEvents();
                            timer.Stop();

                            Assert.Empty(komunikaty);
                            var wiersz = Assert.Single(StartTests.Field<BindingSource>(modul, "scanDataClassBindingSource").Cast<ScanDataClass>());
                            Assert.Equal(rvatCreator.IdFk, wiersz.ID_Wpis.ToString());
                            Assert.Equal("FV/7/06/2024", wiersz.NumerDokumentu);
                            Assert.Equal(DateTime.Today.AddDays(-3), wiersz.DataWplywu);
                            Assert.Equal(100m, wiersz.Netto);
                            Assert.Equal(23m, wiersz.Vat);
                            Assert.Equal(123m, wiersz.Brutto);
                            main.Close();
                        }
                    });
                }
            }
            finally
            {
                KonfiguracjaTableHelper.UrlEva = urlEva;
                ContextApp.PROGRAM_TYP = programTyp;
                Directory.Delete(dir, true);
            }
        }
    }
}
