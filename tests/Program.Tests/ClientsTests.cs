using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using BIRService;
using BIRService.Models;
using BIRService.Server;
using Common.CRM.Events;
using Common.CRM.Items;
using Common.CRM.Params;
using Common.CRM.PdfFormItems;
using Common.CRM.View.Dialogs;
using Common.CRM.View.Module;
using Common.CRM.View.PdfReportDialogs;
using Common.CRM.View.Reports;
using DevExpress.Pdf;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Common.Core.Interfaces;
using Common.Core.Items;
using Faktobot.Logic;
using Faktobot.Logic.Items;
using Fk.InsertNexo;
using Fk.InsertNexo.Classes;
using Fk.InsertNexo.Creators;
using InsERT.Moria.Sfera;
using Common.Enums;
using Common.Functions;
using Common.Settings;
using DalreFen.ExtApi;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Npgsql;
using RejestrWL;
using NHibernate.Linq;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The clients (062 Common.CRM): a client is added from the accounting program's company data with its folders,
    /// its payments are carried into a new period, and GUS data comes from the local stand-in of the register.
    /// </summary>
    public class ClientsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "clients_" + Guid.NewGuid().ToString("N").Substring(0, 12));

        public ClientsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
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
        /// A row of the configuration table, as the configuration screens write it.
        /// </summary>
        private static void SetConfig(ContextApp context, string klucz, string wartosc)
        {
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                var row = s.Query<Konfiguracja>().Where(k => k.Klucz == klucz).OrderBy(k => k.ID).FirstOrDefault() ?? new Konfiguracja { Klucz = klucz };
                row.Wartosc = wartosc;
                s.SaveOrUpdate(row);
                tx.Commit();
            }
        }

        /// <summary>
        /// A valid NIP (weights 6 5 7 2 3 4 5 6 7, modulo 11) that no other test uses.
        /// </summary>
        private static string NewNip()
        {
            var rnd = new Random(Guid.NewGuid().GetHashCode());
            int[] w = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            while (true)
            {
                var d = Enumerable.Range(0, 9).Select(i => rnd.Next(i == 0 ? 1 : 0, 10)).ToArray();
                int sum = d.Select((x, i) => x * w[i]).Sum() % 11;
                if (sum != 10)
                    return string.Concat(d) + sum;
            }
        }

        private Kontrahenci AddClient(ContextApp context, string login, string nip)
        {
            SetConfig(context, "LimitKlientow", "1000000");
            SetConfig(context, "ClientPath", Path.Combine(dir, "klienci"));
            SetConfig(context, "DocumentsPath", Path.Combine(dir, "dokumenty"));
            Directory.CreateDirectory(Path.Combine(dir, "klienci"));
            Directory.CreateDirectory(Path.Combine(dir, "dokumenty"));

            var obj = new KontrahenciObject(null, null, context);
            var events = new List<string>();
            obj.KntEvent += (s, e) => events.Add(e.Msg);
            var firma = new FirmaDane
            {
                NazwaProgramFK = login,
                Nazwa1 = "Piekarnia Kłos",
                Nazwa2 = "sp. z o.o.",
                NIP = nip,
                Ulica = "Polna",
                NrDomu = "7",
                KodPocztowy = "00-950",
                Miejscowosc = "Warszawa",
                Email = "biuro@piekarnia.example"
            };
            Assert.True(obj.InsertKontrahentFromFirma(firma, Path.Combine(dir, "klienci"), null, true, false, true, false, false), obj.Message);
            Assert.Contains(events, m => m.Contains(login));
            return context.DbSession.Query<Kontrahenci>().Single(k => k.PritenoLogin == login);
        }

        [Fact]
        public void AClientIsAddedWithItsFoldersFromTheCompanyData()
        {
            var context = NewContext();
            var login = Unique("KLIENT");
            var nip = NewNip();
            var knt = AddClient(context, login, nip);

            Assert.Equal("Piekarnia Kłos sp. z o.o.", knt.Nazwa);
            Assert.Equal(nip, knt.NIP);
            Assert.True(knt.Aktywny);
            Assert.True(knt.ScanSale);
            // The scan folder is named after the NIP, with the statements and sales subfolders.
            Assert.Equal(Path.Combine(dir, "klienci", nip), knt.FolderPath);
            Assert.True(Directory.Exists(Path.Combine(knt.FolderPath, "Wyciag")));
            Assert.True(Directory.Exists(Path.Combine(knt.FolderPath, "Sale")));
            // The documents folder is named after the login, with the templates folder.
            Assert.Equal(Path.Combine(dir, "dokumenty", login), knt.FolderDokumentow);
            Assert.True(Directory.Exists(Path.Combine(knt.FolderDokumentow, "SzablonyDocs")));

            // A second insert of the same login updates the client instead of adding one.
            var obj = new KontrahenciObject(null, null, context);
            var firma = new FirmaDane { NazwaProgramFK = login, Nazwa1 = "Piekarnia Kłos S.A.", NIP = nip };
            Assert.True(obj.InsertKontrahentFromFirma(firma, Path.Combine(dir, "klienci"), null, true, false, true, false, false), obj.Message);
            Assert.Equal(1, context.DbSession.Query<Kontrahenci>().Count(k => k.PritenoLogin == login));
            context.DbSession.Refresh(knt);
            Assert.Equal("Piekarnia Kłos S.A.", knt.Nazwa);
        }

        [Fact]
        public void AnInvalidNipIsRefusedUnlessAllowed()
        {
            var context = NewContext();
            SetConfig(context, "LimitKlientow", "1000000");
            var obj = new KontrahenciObject(null, null, context);
            var firma = new FirmaDane { NazwaProgramFK = Unique("ZLY"), Nazwa1 = "Bez NIP", NIP = "1234567890" };
            Assert.False(obj.InsertKontrahentFromFirma(firma, Path.Combine(dir, "brak"), null, false, false, true, false, false));
            Assert.Contains("1234567890", obj.Message);
        }

        [Fact]
        public void TheLastPaymentOfAClientIsCarriedIntoANewPeriod()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("PLAT"), NewNip());
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                var pl = new PlatnosciKnt
                {
                    Kontrahenci = knt,
                    PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA,
                    DataOd = new DateTime(2024, 1, 1),
                    DataDo = new DateTime(2024, 12, 31),
                    Kwota = 450m,
                    LimitFaktur = 30,
                    KwotaFvatPonadLimit = 5m
                };
                s.Save(pl);
                s.Save(new PlatnosciKntElement { PlatnosciKnt = pl, ZakresOd = 0, ZakresDo = 50, Kwota = 40000 });
                tx.Commit();
            }
            s.Refresh(knt);

            var param = new CopyPlatnosciKntParam
            {
                PlatnoscKntTyp = PlatnoscKntTyp.PODSTAWOWA,
                DataOd = new DateTime(2025, 1, 1),
                DataDo = new DateTime(2025, 12, 31)
            };
            param.Klienci.Add(knt);
            new Common.CRM.OperacjeSeryjneManager(context).KopiujPlatnosciKnt(null, param);

            s.Clear();
            var platnosci = s.Query<PlatnosciKnt>().Where(p => p.Kontrahenci.ID == knt.ID).OrderBy(p => p.DataOd).ToList();
            Assert.Equal(2, platnosci.Count);
            var nowa = platnosci[1];
            Assert.Equal(new DateTime(2025, 1, 1), nowa.DataOd);
            Assert.Equal(450m, nowa.Kwota);
            Assert.Equal(30, nowa.LimitFaktur);
            Assert.Equal(5m, nowa.KwotaFvatPonadLimit);
            Assert.Single(nowa.Zakresy);
            Assert.Equal(50, nowa.Zakresy[0].ZakresDo);
        }

        private class Postep : IProgress<ProgressItem>, ILoggerDialog
        {
            public List<string> Log { get; } = new List<string>();
            public int Max { get; private set; }
            public bool Koniec { get; private set; }
            public void Report(ProgressItem value) => Log.Add(value.Label);
            public void SetMaxValue(int max) => Max = max;
            public void EndTask() => Koniec = true;
        }

        [Fact]
        public void FaktobotComputesTheMonthsInvoicesOfTheFlaggedClients()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("FAKT"), NewNip());
            var akronim = "K" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

            // The office's own company in nexo, which invoices its clients; the client is its contractor.
            var firma = "Biuro" + Guid.NewGuid().ToString("N").Substring(0, 8);
            InsERT.Mox.SerwerNexo.UtworzPodmiot("Nexo_" + firma, "Biuro Rachunkowe Saldo", "5260001246", "Rewizor", "aktywna", "PRO");
            var db = new NpgsqlConnectionStringBuilder(ConnectionString);
            var serwer = new SqlConnectionVars(DbType.InserNexo) { Server = db.Host, User = db.Username, Password = db.Password };
            Meltalix.DB.ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.InsertNexoSqlSer, serwer.GetConnJson(), context.DbSession);
            var nexo = new InsertNexoClass();
            nexo.Init(context);
            nexo.UruchomSfere(firma, NexoProducts.Rewizor);
            nexo.Zaloguj(string.Empty, firma, "Szef", string.Empty, false, null, out string err);
            Assert.Equal(string.Empty, err);
            var kontrahent = (KontrahentInsertNexoItem)nexo.NewKontrahent();
            kontrahent.TypPodmiotu = TypPodmiotu.Firma;
            kontrahent.Akronim = akronim;
            kontrahent.UstawNazwe(knt.Nazwa);
            kontrahent.NIP = knt.NIP;
            kontrahent.Kraj = "Polska";
            var creator = new PodmiotInsertNexoCreator(nexo, context);
            Assert.True(creator.Create(kontrahent), creator.Error);
            nexo.GetKontrahenci();
            // The program lists its contractors under their short names, which the client is linked by.
            akronim = nexo.KontrahenciList.Single(k => k.NIP == knt.NIP).Akronim;

            // The client is flagged for invoicing, with a monthly fee for the year.
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                knt.WystawiajFakturyAuto = true;
                knt.FaktobotKntAkronim = akronim;
                knt.DefDokumentuAutoFaktury = "FS";
                s.Update(knt);
                s.Save(new PlatnosciKnt { Kontrahenci = knt, PlatnoscKntTyp = PlatnoscKntTyp.PlutnoscFKwMies, DataOd = new DateTime(2024, 1, 1), DataDo = new DateTime(2024, 12, 31), Kwota = 450m });
                tx.Commit();
            }
            var cennik = new CennikAutoFakturyConfig();
            cennik.Podstawowa.Select = true;
            cennik.Podstawowa.KodTowarUsluga = "OBSLUGA_KSIEGOWA";
            Meltalix.DB.ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.FaktobotCennikFvatJson, Serialization.JsonObjectToString(cennik), s);

            try
            {
                var worker = new FaktobotAutoWorker(context);
                var postep = new Postep();
                worker.GenerateInvoices(postep, new FaktobotAutoWorkerParams
                {
                    Program = nexo,
                    OkresFvat = new DateTime(2024, 5, 1),
                    DataWystawienia = new DateTime(2024, 5, 31),
                    TerminPlatnosci = new DateTime(2024, 6, 14),
                    FormaPlatnosci = "Przelew"
                }, postep);

                Assert.True(postep.Koniec);
                Assert.Contains(postep.Log, l => l.Contains(knt.PritenoLogin));
                var faktura = worker.InvoicesList.Single(f => f.Kontrahent.Akronim == akronim);
                Assert.Equal(new DateTime(2024, 5, 31), faktura.DataOperacji);
                Assert.Equal("FS", faktura.DefDokumentu.Symbol);
                var pozycja = faktura.Pozycje.Single();
                Assert.Equal(450m, pozycja.Netto);
                Assert.Equal("OBSLUGA_KSIEGOWA", pozycja.NazwaTowaruUslugi);
            }
            finally
            {
                using (var tx = s.BeginTransaction())
                {
                    knt.WystawiajFakturyAuto = false;
                    s.Update(knt);
                    tx.Commit();
                }
            }
        }

        private static void RunOnUiThread(Action body)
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
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the window did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        private static Users NewAdmin(ContextApp context)
        {
            var s = context.DbSession;
            using (var tx = s.BeginTransaction())
            {
                var rules = new Rules { Name = "Administrator" };
                s.Save(rules);
                var user = new Users { Name = Unique("admin"), Rules = rules };
                s.Save(user);
                tx.Commit();
                return user;
            }
        }

        [Fact]
        public void ClientsModuleOpensWithItsRibbonAndTheClientFolders()
        {
            var context = NewContext();
            var login = Unique("OKNO");
            AddClient(context, login, NewNip());
            context.InitLoginUser(NewAdmin(context));
            RunOnUiThread(() =>
            {
                using (var module = new ClientsViewV2 { Context = context })
                {
                    Meltalix.Business.Interfaces.IModuleLoader loader = module;
                    loader.CreateMenu("Teczki klientów");
                    loader.InitMenuLang();
                    loader.LoadModuleFinish();
                    loader.AfterLoad();
                    var form = loader.StartModule();
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = new System.Drawing.Rectangle(0, 0, 1200, 700);
                    form.Show();
                    Application.DoEvents();

                    var page = module.Ribbon.Pages.Cast<RibbonPage>().Single();
                    var przyciski = page.Groups.Cast<RibbonPageGroup>().SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).Select(l => l.Caption).ToList();
                    Assert.Contains("Pobierz dane z GUS", przyciski);
                    Assert.Contains("CSV", przyciski);
                    Assert.Contains("Generuj dokumenty", przyciski);
                    // An administrator may delete clients.
                    Assert.Contains(Common.CRM.Langs.CRM.UsunKlienta ?? "UsunKlienta", przyciski);

                    var teczki = (Common.CRM.View.Controls.TeczkiKlientowView)module.Controls.Find("teczkiKlientowView", true).Single();
                    var view = (DevExpress.XtraGrid.Views.Grid.GridView)teczki.GridView.MainView;
                    var wiersze = Enumerable.Range(0, view.RowCount).Select(i => view.GetRow(i) as Kontrahenci).ToList();
                    Assert.Contains(wiersze, k => k?.PritenoLogin == login);

                    var png = Environment.GetEnvironmentVariable("CLIENTS_SCREENSHOT");
                    if (!string.IsNullOrEmpty(png))
                    {
                        for (int i = 0; i < 20; i++)
                        {
                            Application.DoEvents();
                            Thread.Sleep(50);
                        }
                        System.Diagnostics.Process.Start("import", "-window root " + png).WaitForExit();
                    }
                    form.Close();
                    Application.DoEvents();
                }
            });
        }

        private static T Pole<T>(object dialog, string nazwa)
        {
            return (T)dialog.GetType().GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        [Fact]
        public void TheCardSavesANewPaymentOfTheClient()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("KARTA"), NewNip());
            RunOnUiThread(() =>
            {
                // As the card's payments tab does: the dialog on the client, the card's save in one transaction.
                using (var tr = context.DbSession.BeginTransaction())
                using (var dialog = new PlatnoscKntDialog(knt) { Context = context })
                {
                    dialog.Show();
                    Application.DoEvents();
                    Pole<DateEdit>(dialog, "odEdit").DateTime = new DateTime(2025, 2, 1);
                    Pole<DateEdit>(dialog, "doEdit").DateTime = new DateTime(2025, 12, 31);
                    Pole<TextEdit>(dialog, "kwotaEdit").Text = "620,50";
                    Pole<SpinEdit>(dialog, "limitEdit").Value = 40;
                    Pole<SimpleButton>(dialog, "okButton").PerformClick();
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    Assert.Contains(dialog.PlatnosciKnt, knt.PlatnosciKnt);
                    tr.Commit();
                }
            });
            using (var s = DbCore.GetCurrentSession())
            {
                var p = s.Query<PlatnosciKnt>().Single(a => a.Kontrahenci.ID == knt.ID);
                Assert.Equal(new DateTime(2025, 2, 1), p.DataOd);
                Assert.Equal(620.50m, p.Kwota);
                Assert.Equal(40, p.LimitFaktur);
                Assert.Equal(PlatnoscKntTyp.NieSet, p.PlatnoscKntTyp);
            }
        }

        [Fact]
        public void TheClientCardOpensAndItsGeneralTabShowsTheClient()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("KARTA"), NewNip());
            context.InitLoginUser(NewAdmin(context));
            var opiekun = new Users { Name = Unique("ksiegowa_") };
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(opiekun);
                tx.Commit();
            }
            RunOnUiThread(() =>
            {
                using (var dialog = new Klient2Dialog(knt) { Context = context })
                {
                    dialog.Show();
                    Application.DoEvents();
                    var backstage = Pole<BackstageViewControl>(dialog, "backstageViewControl1");
                    var tab = backstage.Items.OfType<BackstageViewTabItem>().Single(t => t.ContentControl.Controls[0] is Common.CRM.View.Controls.UzytkoweView);
                    backstage.SelectedTab = tab;
                    Application.DoEvents();
                    var uzytkowe = (Common.CRM.View.Controls.UzytkoweView)tab.ContentControl.Controls[0];
                    Assert.True(uzytkowe.IsLoaded);
                    Assert.Equal(knt.Email, Pole<TextEdit>(uzytkowe, "emailEdit").Text);
                    Assert.Equal(knt.FolderPath, Pole<ButtonEdit>(uzytkowe, "scanPathEdit").Text);
                    Assert.True(Pole<ToggleSwitch>(uzytkowe, "activeEdit").IsOn);
                    // The AML tab offers 022's entity kinds by code.
                    var aml = Zakladka<Common.CRM.View.Controls.AmlView>(dialog);
                    Assert.Equal(new object[] { "1", "2", "4", "5" }, Pole<ComboBoxEdit>(aml, "typPodmiotuEdit").Properties.Items.Cast<object>());

                    // A new accountant from 10 March, then the card saved: the client's carer (the grid's "Opiekun").
                    using (StartTests.OnOpen<PrzypiszOpiekunaDialog>(d =>
                    {
                        Pole<LookUpEdit>(d, "userEdit").EditValue = opiekun;
                        Pole<DateEdit>(d, "odEdit").DateTime = new DateTime(2025, 3, 10);
                        StartTests.Field<SimpleButton>(d, "okButton").PerformClick();
                    }))
                    {
                        var usersEdit = Pole<LookUpEdit>(uzytkowe, "usersEdit");
                        usersEdit.PerformClick(usersEdit.Properties.Buttons.Single(b => (string)b.Tag == "przypisz0"));
                    }
                    StartTests.Field<SimpleButton>(dialog, "okButton").PerformClick();
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            });
            using (var s = DbCore.GetCurrentSession())
            {
                var klient = s.Get<Kontrahenci>(knt.ID);
                Assert.Equal(opiekun.Name, klient.Users.Name);
                Assert.Equal(opiekun.ID, klient.Opiekun(TypOpiekuna.Ksiegowy, new DateTime(2025, 3, 10)).ID);
            }
            // The same carer again from 1 April keeps the carer's open row in the history.
            new Common.CRM.OpiekunWrapper(knt, context).UpdateHistoriaOpiekuna(TypOpiekuna.TypUsers, opiekun, new DateTime(2025, 4, 1));
            Assert.Single(knt.Opiekunowie, q => q.TypOpiekuna == TypOpiekuna.TypUsers && !q.Historyczny);
        }

        [Fact]
        public void TheCardKeepsTheWhiteListsVatExemptionAndTheJpkFromAnotherProgram()
        {
            var context = NewContext();
            var nip = NewNip();
            var knt = AddClient(context, Unique("KARTA"), nip);
            context.InitLoginUser(NewAdmin(context));
            var wlUrl = RejestrWLApi.Url;
            try
            {
                using (var rejestr = new RejestrWLHost(Path.Combine(dir, "wl"), StartTests.Ustawienie("RejestrWLUrl") + "/"))
                {
                    rejestr.DodajPodmiot(nip, "Piekarnia Kłos", "Zwolniony");
                    RejestrWLApi.Url = rejestr.Adres;
                    RunOnUiThread(() =>
                    {
                        using (var dialog = new Klient2Dialog(knt) { Context = context })
                        {
                            dialog.Show();
                            var uzytkowe = Zakladka<Common.CRM.View.Controls.UzytkoweView>(dialog);
                            Assert.Equal(new[] { "Sprawdzono status VAT" }, KonektorTests.ClosingMessageBoxes(() => Pole<SimpleButton>(uzytkowe, "sprawdzStatusVatBtn").PerformClick()));
                            Pole<CheckEdit>(uzytkowe, "jpkInnyProgramCheck").Checked = true;
                            Ok(dialog);
                            Assert.Equal(DialogResult.OK, dialog.DialogResult);
                        }
                        // Opened again from the database, the card shows both boxes on.
                        var ponownie = NewContext();
                        using (var dialog = new Klient2Dialog(ponownie.DbSession.Get<Kontrahenci>(knt.ID)) { Context = ponownie })
                        {
                            dialog.Show();
                            var uzytkowe = Zakladka<Common.CRM.View.Controls.UzytkoweView>(dialog);
                            Assert.True(Pole<CheckEdit>(uzytkowe, "zwolnionyZVatCheck").Checked);
                            Assert.True(Pole<CheckEdit>(uzytkowe, "jpkInnyProgramCheck").Checked);
                        }
                    });
                }
            }
            finally
            {
                RejestrWLApi.Url = wlUrl;
            }
        }

        /// <summary>
        /// The database login of the tests as a user of the program, an administrator (as StartTests signs in).
        /// </summary>
        private static ConnectionItem Polaczenie()
        {
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            var ci = new ConnectionItem { Nazwa = "Test", Server = cs.Host, Database = cs.Database, User = cs.Username, Password = Converters.Encrypt(cs.Password) };
            var context = new ContextApp(null);
            context.InitDbSession(ci);
            if (!context.DbSession.Query<Users>().Any(q => q.Name == cs.Username))
            {
                using (var tx = context.DbSession.BeginTransaction())
                {
                    var rules = new Rules { Name = Meltalix.App.AppStart.ADMINISTRATOR };
                    context.DbSession.Save(rules);
                    context.DbSession.Save(new Users { Name = cs.Username, Rules = rules });
                    tx.Commit();
                }
            }
            return ci;
        }

        /// <summary>
        /// The user at the dialogs the program opens: each dialog of a type listed in Answers is answered once (what
        /// fails is kept in Errors and the dialog closed), and a message box is closed, its text kept in Messages.
        /// </summary>
        private sealed class User : IDisposable
        {
            private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            private readonly HashSet<Form> answered = new HashSet<Form>();

            public Dictionary<Type, Action<Form>> Answers { get; } = new Dictionary<Type, Action<Form>>();
            public List<string> Messages { get; } = new List<string>();
            public List<Exception> Errors { get; } = new List<Exception>();

            public User()
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !answered.Contains(f)).ToList())
                    {
                        if (Answers.TryGetValue(f.GetType(), out var answer))
                        {
                            answered.Add(f);
                            f.BeginInvoke(new Action(() =>
                            {
                                try
                                {
                                    answer(f);
                                }
                                catch (Exception ex)
                                {
                                    Errors.Add(ex);
                                    f.Close();
                                }
                            }));
                        }
                        else if (f.GetType().Name.Contains("MessageBox"))
                        {
                            answered.Add(f);
                            var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                            Messages.Add(text?.GetValue(f) as string ?? f.Text);
                            f.Close();
                        }
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        private static T First<T>(Control parent) where T : Control
        {
            return parent as T ?? parent.Controls.Cast<Control>().Select(First<T>).FirstOrDefault(c => c != null);
        }

        private static SimpleButton Przycisk(Control parent, string text)
        {
            return parent.Controls.Cast<Control>().Select(c => c as SimpleButton != null && c.Text == text ? (SimpleButton)c : Przycisk(c, text)).FirstOrDefault(c => c != null);
        }

        private static void Ok(Form dialog)
        {
            ((SimpleButton)dialog.Controls.Find("okButton", true).Single()).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// What the grid does when the user double-clicks the row of the item.
        /// </summary>
        private static void Dwuklik(DevExpress.XtraGrid.GridControl grid, object item)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView;
            int handle = Enumerable.Range(0, view.RowCount).Single(i => view.GetRow(i) == item);
            var rows = First<DataGridView>(grid);
            int row = handle + rows.RowCount - view.RowCount;
            // The first click of the two focuses the row.
            rows.CurrentCell = rows.Rows[row].Cells[1];
            var klik = new DataGridViewCellMouseEventArgs(1, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Wywolaj(rows, "OnCellMouseDown", klik);
            Wywolaj(rows, "OnCellMouseClick", klik);
            Wywolaj(rows, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(1, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0)));
        }

        private static void Wywolaj(DataGridView rows, string metoda, EventArgs e)
        {
            typeof(DataGridView).GetMethod(metoda, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(rows, new object[] { e });
        }

        /// <summary>
        /// Selects the card's tab holding a view of the type; the card loads it on its first selection.
        /// </summary>
        private static T Zakladka<T>(Form karta) where T : Common.CRM.View.Controls.BaseView
        {
            var backstage = Pole<BackstageViewControl>(karta, "backstageViewControl1");
            var tab = backstage.Items.OfType<BackstageViewTabItem>().Single(t => t.ContentControl.Controls[0] is T);
            backstage.SelectedTab = tab;
            Application.DoEvents();
            return (T)tab.ContentControl.Controls[0];
        }

        private static List<TRow> Wiersze<TRow>(Control tab)
        {
            return ((IEnumerable<TRow>)First<DevExpress.XtraGrid.GridControl>(tab).DataSource).ToList();
        }

        [Fact]
        public void TheClientCardEditsTheClientItsNotesConfirmationsAndRelatedPartiesWhichTheJpkAnalyserSees()
        {
            var programTyp = ContextApp.PROGRAM_TYP;
            var ci = Polaczenie();
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            var knt = AddClient(NewContext(), Unique("KARTA"), NewNip());
            var nowyNip = NewNip();
            var powiazanyNip = NewNip();
            var gus = new GusHost(Path.Combine(dir, "gus"), "http://127.0.0.1:18797/bir/");
            var gusAdres = BIRSearchService.Adres;
            BIRSearchService.Adres = gus.Prefix;
            gus.AddPodmiot(new DanePodmiotu { Nip = nowyNip, Regon = "000331502", Nazwa = "Piekarnia Kłos i Syn", TypOsoby = TypOsobyGus.Fiz });
            var jpkDir = Path.Combine(dir, "jpk");
            try
            {
                RunOnUiThread(() =>
                {
                    using (var main = Meltalix.App.AppStart.Start(ci, cs.Username, cs.Password))
                    using (var user = new User())
                    {
                        main.Show();
                        Application.DoEvents();
                        var klienci = main.OpenModule(main.Modules.First(m => m.Name == "Klienci"));
                        Application.DoEvents();
                        var teczki = (Common.CRM.View.Controls.TeczkiKlientowView)klienci.Controls.Find("teczkiKlientowView", true).Single();
                        var lista = (DevExpress.XtraGrid.Views.Grid.GridView)teczki.GridView.MainView;
                        var wiersz = Enumerable.Range(0, lista.RowCount).Select(lista.GetRow).OfType<Kontrahenci>().Single(k => k.ID == knt.ID);

                        user.Answers[typeof(NotatkaDialog)] = d =>
                        {
                            Pole<TextEdit>(d, "titleEdit").Text = "Rozmowa o VAT";
                            Pole<MemoEdit>(d, "noteEdit").Text = "Klient przechodzi na VAT od lipca.";
                            Ok(d);
                        };
                        user.Answers[typeof(PotwOdbDokDialog)] = d =>
                        {
                            Pole<SearchLookUpEdit>(d, "klientEdit").EditValue = knt.PritenoLogin;
                            Pole<MemoEdit>(d, "uwagiEdit").Text = "Brak wyciągu";
                            Ok(d);
                        };
                        user.Answers[typeof(PodmiotPowiazanyDialog)] = d =>
                        {
                            Pole<TextEdit>(d, "nazwaEdit").Text = "Młyn Kłos sp. z o.o.";
                            Pole<TextEdit>(d, "nipEdit").Text = powiazanyNip;
                            Ok(d);
                        };
                        user.Answers[typeof(Klient2Dialog)] = karta =>
                        {
                            var regon = Zakladka<Common.CRM.View.Controls.RejestryEwidencjeViewControl>(karta);
                            var nazwa = Pole<TextEdit>(regon, "nazwaEdit");
                            var nip = Pole<TextEdit>(regon, "nipEdit");
                            // An empty name and a bad NIP are refused, and the card stays open.
                            nazwa.Text = "";
                            Ok(karta);
                            nazwa.Text = "Piekarnia Kłos i Syn sp. z o.o.";
                            nip.Text = "1234567890";
                            Ok(karta);
                            nip.Text = nowyNip;
                            Przycisk(Zakladka<Common.CRM.View.Controls.NotesView>(karta), "Dodaj").PerformClick();
                            Przycisk(Zakladka<Common.CRM.View.Controls.PotwierdzeniaOdbDokControl>(karta), "Dodaj").PerformClick();
                            Przycisk(Zakladka<Common.CRM.View.Controls.PodmiotyPowiazaneControl>(karta), "Dodaj").PerformClick();
                            Ok(karta);
                        };
                        Dwuklik(teczki.GridView, wiersz);
                        Application.DoEvents();
                        Assert.Empty(user.Errors);
                        Assert.Equal(2, user.Messages.Count(m => m.Contains("REGON")));

                        // Opened again, the card shows what was saved.
                        string nazwaPo = null;
                        List<Notatka> notatki = null;
                        List<PotwierdzeniaOdbDok> potwierdzenia = null;
                        List<PodmiotPowiazany> podmioty = null;
                        user.Answers[typeof(Klient2Dialog)] = karta =>
                        {
                            nazwaPo = Pole<TextEdit>(Zakladka<Common.CRM.View.Controls.RejestryEwidencjeViewControl>(karta), "nazwaEdit").Text;
                            notatki = Wiersze<Notatka>(Zakladka<Common.CRM.View.Controls.NotesView>(karta));
                            potwierdzenia = Wiersze<PotwierdzeniaOdbDok>(Zakladka<Common.CRM.View.Controls.PotwierdzeniaOdbDokControl>(karta));
                            podmioty = Wiersze<PodmiotPowiazany>(Zakladka<Common.CRM.View.Controls.PodmiotyPowiazaneControl>(karta));
                            ((SimpleButton)karta.Controls.Find("cancelButton", true).Single()).PerformClick();
                        };
                        Dwuklik(teczki.GridView, wiersz);
                        Application.DoEvents();
                        Assert.Empty(user.Errors);
                        Assert.Equal("Piekarnia Kłos i Syn sp. z o.o.", nazwaPo);
                        Assert.Equal("Rozmowa o VAT", Assert.Single(notatki).Tytul);
                        var potwierdzenie = Assert.Single(potwierdzenia);
                        Assert.Equal(DateTime.Today.AddMonths(-1).ToString("yyyy-MM"), potwierdzenie.RokMiesiac);
                        Assert.Equal(main.Context.LoginUser.Name, potwierdzenie.Users.Name);
                        Assert.Equal("Brak wyciągu", potwierdzenie.Uwagi);
                        Assert.Equal(powiazanyNip, Assert.Single(podmioty).NIP);

                        // The JPK analyser's related-parties check finds the purchase from the related entity.
                        var s = main.Context.DbSession;
                        ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.JpkFolder, jpkDir, s);
                        ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.JpkAnalizerFolder, jpkDir, s);
                        var kat = Path.Combine(jpkDir, Common.Analizer.Tools.ClearPath(knt.PritenoLogin));
                        Directory.CreateDirectory(kat);
                        File.WriteAllText(Path.Combine(kat, "jpk.xml"), JpkZakupu(DateTime.Today.AddMonths(-1), powiazanyNip));
                        var analizator = main.OpenModule(main.Modules.Single(m => m.Name == ModulesName.JPK_ANALIZATOR));
                        Application.DoEvents();
                        user.Answers[typeof(Common.Analizer.View.Dialogs.ChooseClientDirDialog)] = d =>
                        {
                            var lista = (DevExpress.XtraGrid.Views.Grid.GridView)First<DevExpress.XtraGrid.GridControl>(d).MainView;
                            lista.FocusedRowHandle = Enumerable.Range(0, lista.RowCount).Single(i => (string)lista.GetRowCellValue(i, "LoginFk") == knt.PritenoLogin);
                            Ok(d);
                        };
                        Klik(analizator, "Wybierz klienta");
                        Klik(analizator, "Analiza TP");
                        Assert.Empty(user.Errors);
                        var zakladka = ((DevExpress.XtraTab.XtraTabControl)analizator.Controls.Find("mainTabs", true).Single()).TabPages.Cast<DevExpress.XtraTab.XtraTabPage>()
                            .Single(t => t.Text == AnalizeType.TP.DescriptionAttr());
                        var wyniki = (List<JpkAnalizeResult>)First<DevExpress.XtraGrid.GridControl>(zakladka).DataSource;
                        Assert.Equal("Klient jest udziałowcem w firmie Młyn Kłos sp. z o.o.", Assert.Single(wyniki).Message);
                        main.Close();
                    }
                });
            }
            finally
            {
                ContextApp.PROGRAM_TYP = programTyp;
                BIRSearchService.Adres = gusAdres;
                gus.Dispose();
            }
            using (var s = DbCore.GetCurrentSession())
            {
                var k = s.Get<Kontrahenci>(knt.ID);
                Assert.Equal("Piekarnia Kłos i Syn sp. z o.o.", k.Nazwa);
                Assert.Equal(nowyNip, k.NIP);
            }
        }

        [Fact]
        public void ThePartnersAddedOnTheTaxTabAreKeptWithTheClientsCurrentSettings()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("WSPOLNIK"), NewNip());
            context.InitLoginUser(NewAdmin(context));
            int zakladkiPo = 0;
            RunOnUiThread(() =>
            {
                using (var user = new User())
                {
                    user.Answers[typeof(WspolnikCustomDialog)] = d =>
                    {
                        var pola = Pole<TextEdit[]>(d, "pola");
                        pola[0].Text = "Jan";
                        pola[1].Text = "Kłos";
                        Ok(d);
                    };
                    using (var karta = new Klient2Dialog(knt) { Context = context })
                    {
                        karta.Show();
                        Application.DoEvents();
                        var podatki = Zakladka<Common.CRM.View.Controls.PodatkiZusView>(karta);
                        Pole<LookUpEdit>(podatki, "podatekZasadaEdit").EditValue = (int)PodatekDochodowy.Liniowy;
                        var zus = Pole<Common.CRM.View.Controls.PodatkiZus.PodatkiZusControl2>(podatki, "podatkiZusControl");
                        Pole<SimpleButton>(zus, "btnAddWspolnik").PerformClick();
                        Application.DoEvents();
                        Ok(karta);
                        Assert.Equal(DialogResult.OK, karta.DialogResult);
                        karta.Close();
                    }
                    // Opened again, the tab shows the partner saved with the settings.
                    using (var karta = new Klient2Dialog(knt) { Context = context })
                    {
                        karta.Show();
                        Application.DoEvents();
                        var zus = Pole<Common.CRM.View.Controls.PodatkiZus.PodatkiZusControl2>(Zakladka<Common.CRM.View.Controls.PodatkiZusView>(karta), "podatkiZusControl");
                        zakladkiPo = zus.TabControlWspolnicy.TabPages.Count;
                        karta.Close();
                    }
                    Assert.Empty(user.Errors);
                }
            });
            Assert.Equal(1, zakladkiPo);
            using (var s = DbCore.GetCurrentSession())
            {
                var parametry = s.Query<PodatnikParametry>().Single(p => p.Kontrahent.ID == knt.ID);
                Assert.Equal(1, parametry.StatusHistoryczny);
                Assert.Equal(PodatekDochodowy.Liniowy, parametry.PodatekZasada);
                var wspolnik = s.Query<PodatnikWspolnicy>().Single(w => w.PodatnikParametry.ID == parametry.ID);
                Assert.Equal("Kłos", wspolnik.Nazwisko);
            }
        }

        private static void Klik(Form module, string caption)
        {
            ((RibbonForm)module).Ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>())
                .SelectMany(g => g.ItemLinks.Cast<BarItemLink>()).First(l => l.Caption == caption).Item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// A JPK_V7M filing of the period with one purchase from the supplier.
        /// </summary>
        private static string JpkZakupu(DateTime okres, string nipDostawcy)
        {
            return $@"<?xml version=""1.0"" encoding=""UTF-8""?>
<JPK xmlns=""http://crd.gov.pl/wzor/2021/12/27/11148/"">
  <Naglowek>
    <KodFormularza kodSystemowy=""JPK_V7M (2)"" wersjaSchemy=""1-0E"">JPK_VAT</KodFormularza>
    <WariantFormularza>2</WariantFormularza>
    <DataWytworzeniaJPK>{okres.AddMonths(1):yyyy-MM}-10T10:00:00</DataWytworzeniaJPK>
    <NazwaSystemu>Test</NazwaSystemu>
    <CelZlozenia poz=""P_7"">1</CelZlozenia>
    <KodUrzedu>1471</KodUrzedu>
    <Rok>{okres.Year}</Rok>
    <Miesiac>{okres.Month}</Miesiac>
  </Naglowek>
  <Ewidencja>
    <ZakupWiersz>
      <NrDostawcy>{nipDostawcy}</NrDostawcy>
      <NazwaDostawcy>Młyn Kłos</NazwaDostawcy>
      <DowodZakupu>FZ/7/{okres:yyyy}</DowodZakupu>
      <DataZakupu>{okres:yyyy-MM}-03</DataZakupu>
      <K_42>1000.00</K_42>
      <K_43>230.00</K_43>
    </ZakupWiersz>
  </Ewidencja>
</JPK>";
        }

        /// <summary>
        /// A one-page PDF whose AcroForm has a text field of each name (what the official forms hold).
        /// </summary>
        private static void SzablonPdf(string path, params string[] pola)
        {
            var obiekty = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R /AcroForm << /Fields [" + string.Join(" ", pola.Select((p, i) => (4 + i) + " 0 R")) + "] /NeedAppearances true >> >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Annots [" + string.Join(" ", pola.Select((p, i) => (4 + i) + " 0 R")) + "] >>"
            };
            obiekty.AddRange(pola.Select((p, i) => $"<< /Type /Annot /Subtype /Widget /FT /Tx /T ({p}) /V () /P 3 0 R /Rect [50 {780 - 30 * i} 400 {800 - 30 * i}] >>"));
            var sb = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < obiekty.Count; i++)
            {
                offsets.Add(sb.Length);
                sb.Append($"{i + 1} 0 obj\n{obiekty[i]}\nendobj\n");
            }
            int xref = sb.Length;
            sb.Append($"xref\n0 {obiekty.Count + 1}\n0000000000 65535 f \n");
            foreach (var o in offsets)
                sb.Append(o.ToString("0000000000") + " 00000 n \n");
            sb.Append($"trailer\n<< /Size {obiekty.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes(sb.ToString()));
        }

        [Fact]
        public void AnOfficialFormIsFilledWithTheClientsData()
        {
            var context = NewContext();
            var knt = AddClient(context, Unique("FORM"), NewNip());
            var wynik = Path.Combine(dir, "formularze");
            RunOnUiThread(() =>
            {
                // As "Generuj dokumenty" does without asking: the form's dialog on the client, then the export
                // from the form the program ships in its docs folder.
                using (var dialog = new Nip8ParamDialog(knt) { Context = context })
                {
                    dialog.SetDefaultFileName(wynik);
                    dialog.LoadPdfForm();
                    dialog.CommitForm();
                    Assert.IsType<Nip8FormItem>(dialog.Item);
                    new PdfFormReport<IPdfFormItem>().Export(dialog.Item, dialog.FileName);
                }
            });
            var plik = Path.Combine(wynik, "NIP-8.pdf");
            Assert.True(File.Exists(plik));
            using (var processor = new PdfDocumentProcessor())
            {
                processor.LoadDocument(plik);
                var dane = processor.GetFormData();
                Assert.Equal(knt.NIP, dane["nip_field"].Value);
                Assert.Equal("Piekarnia Kłos sp. z o.o.", dane["nazwa_field"].Value);
                Assert.Equal("Polna", dane["ulica_field"].Value);
                Assert.Equal("7", dane["nrDomu_field"].Value);
                Assert.Equal("Warszawa", dane["miejsc_field"].Value);
                Assert.Equal("00-950", dane["kodPocztowy_field"].Value);
                Assert.Equal("Warszawa", dane["poczta_field"].Value);
                // A new registration kept by the office: the yes-fields ticked, their no-fields left empty.
                Assert.Equal("Yes", dane["zgloszenie_field"].Value);
                Assert.Equal("Yes", dane["dokRachBiuro_field"].Value);
                Assert.Equal(string.Empty, dane["dokRachWlasny_field"].Value);
            }

            // ZAW-FA and UPL-1 on the office's FK login, as "Generuj" makes it: the office's owner is the person named.
            using (var biuro = new BiuroOptima())
            {
                biuro.Baza.Dodaj<CDNPrac.PracownikClass>("CDN.Pracownicy", p =>
                {
                    p.Kod = "NOWAK";
                    p.Typ = 2;
                    p.Dane.Imie1 = "Anna";
                    p.Dane.Nazwisko = "Nowak";
                    p.Dane.Pesel = "80010112344";
                    p.Dane.DataUr = new DateTime(1980, 1, 1);
                });
                var program = biuro.Zaloguj();
                RunOnUiThread(() =>
                {
                    foreach (var dialog in new PdfFormBaseDialog[] { new ZawFaParamsDialog(knt, program), new Upl1ParamDialog(knt, program) })
                    {
                        dialog.Context = context;
                        dialog.SetDefaultFileName(wynik);
                        dialog.LoadPdfForm();
                        dialog.CommitForm();
                        new PdfFormReport<IPdfFormItem>().Export(dialog.Item, dialog.FileName);
                        dialog.Dispose();
                    }
                });
            }
            using (var processor = new PdfDocumentProcessor())
            {
                processor.LoadDocument(Path.Combine(wynik, "ZAW-FA.pdf"));
                var dane = processor.GetFormData();
                Assert.Equal("Yes 80010112344 Nowak Anna", string.Join(" ", new[] { "ident_2", "field_21", "field_22", "field_23" }.Select(f => dane[f].Value)));
                processor.LoadDocument(Path.Combine(wynik, "UPL-1.pdf"));
                dane = processor.GetFormData();
                Assert.Equal("80010112344 Nowak Anna 01.01.1980", string.Join(" ", new[] { "wlasPesel_field", "wlasNazwisko_field", "wlasImie_field", "wlasDataUr_field" }.Select(f => dane[f].Value)));
            }

            // "Czynny żal PIT": the tax office picked from the dialog's list; the letter names the year and form.
            var pit = Path.Combine(wynik, "Czynny żal PIT.pdf");
            RunOnUiThread(() =>
            {
                using (var dialog = new Common.CRM.View.ReportParamDialogs.CzynnyZalPit36Dialog { Context = context, Klient = knt })
                {
                    dialog.Show();
                    Application.DoEvents();
                    var us = StartTests.Field<ComboBoxEdit>(dialog, "usEdit");
                    Assert.Contains("Urząd Skarbowy w Zakopanem", us.Properties.Items.Cast<string>());
                    us.Text = "Urząd Skarbowy w Zakopanem";
                    StartTests.Field<SpinEdit>(dialog, "rokEdit").Value = 2023;
                    StartTests.Field<ComboBoxEdit>(dialog, "formularzEdit").Text = "PIT-36L";
                    StartTests.Field<SimpleButton>(dialog, "okButton").PerformClick();
                    new CzynnyZalPit36Report(dialog.Param).ExportToPdf(pit);
                }
            });
            Assert.Equal("1227", Common.CRM.CrmSources.USList().Single(u => u.Nazwa == "Urząd Skarbowy w Zakopanem").Kod);
            using (var pdf = UglyToad.PdfPig.PdfDocument.Open(pit))
            {
                var tekst = string.Join(" ", pdf.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text));
                Assert.Contains("PIT-36L za rok 2023", tekst);
                Assert.Contains("Naczelnika Urząd Skarbowy w Zakopanem", tekst);
            }
        }

        [Fact]
        public void GusDataComesFromTheLocalRegister()
        {
            var store = Path.Combine(dir, "gus");
            using (var host = new GusHost(store, "http://127.0.0.1:8794/bir/"))
            {
                host.AddPodmiot(new DanePodmiotu
                {
                    Nip = "5260250274",
                    Regon = "000331501",
                    Nazwa = "Urząd Testowy",
                    Miejscowosc = "Warszawa",
                    Dane = new DaneRaportu { Ulica = "ul. Długa", NrDomu = "5", KodPocztowy = "00950", Poczta = "Warszawa" }
                });
                host.AddPkd("000331501", new List<PkdItem> { new PkdItem { Kod = "8411Z", Nazwa = "Kierowanie podstawowymi rodzajami działalności publicznej", Przewazajace = 1 } });

                var gus = new BIRSearchService("klucz", true) { Url = host.Prefix };
                var dane = gus.GetCompanyDataByNipId("526-025-02-74");
                Assert.Equal("000331501", dane.Regon);
                Assert.Equal("Urząd Testowy", dane.Nazwa);
                Assert.Equal("ul. Długa 5, 00-950 Warszawa", dane.Dane.AdresLinia);
                var pkd = gus.GetPkdPodmiotu(dane.Regon);
                Assert.Equal("8411Z", pkd.PKD.Single().Kod);
                Assert.ThrowsAny<Exception>(() => gus.GetCompanyDataByNipId("1111111111"));
            }
            // What the register keeps survives a restart.
            Assert.Contains("000331501", File.ReadAllText(Path.Combine(store, "store.json")));
        }
    }
}
