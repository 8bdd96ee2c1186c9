using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Functions;
using Common.Settings;
using DevExpress.XtraEditors;
using InsERT.GT;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.Worker;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate.Linq;
using Npgsql;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The program's start (020): the login against the database, and behind the licence check (which the stand-in
    /// always refuses) the main window built as Program.Main builds it, listing and opening the modules.
    /// </summary>
    public class StartTests : IDisposable
    {
        // The login sets the office's FK program (ContextApp.PROGRAM_TYP) from the test database; other tests set their own.
        private readonly Common.Enums.ProgramFKTyp programTyp = ContextApp.PROGRAM_TYP;

        public void Dispose()
        {
            ContextApp.PROGRAM_TYP = programTyp;
        }

        private static NpgsqlConnectionStringBuilder Db => new NpgsqlConnectionStringBuilder(
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix");

        private static ConnectionItem Connection()
        {
            var cs = Db;
            return new ConnectionItem
            {
                Nazwa = "Test",
                Server = cs.Host,
                Database = cs.Database,
                User = cs.Username,
                Password = Converters.Encrypt(cs.Password)
            };
        }

        /// <summary>
        /// The database login of the tests as a user of the program, an administrator.
        /// </summary>
        private static void EnsureUser()
        {
            var context = new ContextApp(null);
            context.InitDbSession(Connection());
            var name = Db.Username;
            if (!context.DbSession.Query<Users>().Any(q => q.Name == name))
            {
                using (var tx = context.DbSession.BeginTransaction())
                {
                    var rules = new Rules { Name = AppStart.ADMINISTRATOR };
                    context.DbSession.Save(rules);
                    context.DbSession.Save(new Users { Name = name, Rules = rules });
                    tx.Commit();
                }
            }
        }

        private static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        private static ToolStripItem FindItem(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                var strip = c as ToolStrip;
                var item = strip != null && strip.Visible ? strip.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == text) : null;
                if ((item ?? (item = FindItem(c, text))) != null)
                    return item;
            }
            return null;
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

        [Fact]
        public void WrongPasswordIsRefused()
        {
            EnsureUser();
            var ex = Assert.ThrowsAny<Exception>(() => AppStart.Start(Connection(), Db.Username, "zle-haslo"));
            Assert.Equal(MainLang.password_incorrect, ex.Message);
        }

        [Fact]
        public void BehindTheLicenceCheckTheMainWindowListsTheDashboardAndOpensAModule()
        {
            EnsureUser();
            RunOnUiThread(() =>
            {
                using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                {
                    Assert.Equal(Db.Username, main.Context.LoginUser.Name);
                    var names = main.Modules.Select(m => m.Name).ToList();
                    Assert.Contains("Dashboard", names);

                    main.Show();
                    Application.DoEvents();
                    var module = main.OpenModule(main.Modules.First(m => m.Name == "Korespondencja"));
                    Application.DoEvents();
                    Assert.Same(main, module.MdiParent);
                    Assert.Same(module, main.ActiveMdiChild);
                    Assert.Same(main.Ribbon, ((DevExpress.XtraBars.Ribbon.RibbonForm)module).Ribbon.MergeOwner);
                    main.Close();
                }
            });
        }

        [Fact]
        public void TheRodoBreachRegisterOpensFromTheMainWindow()
        {
            EnsureUser();
            RunOnUiThread(() =>
            {
                using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                using (var closer = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    main.Show();
                    Application.DoEvents();
                    closer.Tick += (s, e) => Application.OpenForms.OfType<Aml.View.Dialogs.NaruszenieDialog>().Where(f => f.Visible).ToList().ForEach(f => f.Close());
                    closer.Start();
                    var dialog = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.RODO_REJESTR_NARUSZEN));
                    Assert.IsType<Aml.View.Dialogs.NaruszenieDialog>(dialog);
                    Assert.Same(main.Context, ((Aml.View.Dialogs.NaruszenieDialog)dialog).Context);
                    main.Close();
                }
            });
        }

        [Fact]
        public void TheAuditLogModuleListsTheLogsOfTheChosenDates()
        {
            EnsureUser();
            var context = new ContextApp(null);
            context.InitDbSession(Connection());
            var day = new DateTime(2001, 1, 1).AddDays(new Random().Next(3000));
            var message = Guid.NewGuid().ToString("N");
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(new AudytLogs { LogDate = day.AddHours(10), DocsCount = 3, Message = message });
                context.DbSession.Save(new AudytLogs { LogDate = day.AddDays(-3), DocsCount = 1, Message = message });
                tx.Commit();
            }

            RunOnUiThread(() =>
            {
                using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                {
                    Assert.Contains(ModulesName.LOGI_AUDYTU, main.Modules.Select(m => m.Name));
                    main.Show();
                    Application.DoEvents();
                    var view = main.OpenModule(main.Modules.First(m => m.Name == ModulesName.LOGI_AUDYTU));
                    Application.DoEvents();
                    Field<DateEdit>(view, "dataOdEdit").DateTime = day;
                    Field<DateEdit>(view, "dataDoEdit").DateTime = day;

                    FindItem(main, "Pobierz dane").PerformClick();
                    Application.DoEvents();
                    var rows = Field<BindingSource>(view, "audytLogsBindingSource").Cast<AudytLogs>().Where(l => l.Message == message).ToList();
                    Assert.Single(rows);
                    Assert.Equal(3, rows[0].DocsCount);
                    main.Close();
                }
            });
        }
        [Fact]
        public void TheRepositoryTaskSetOnItsScreenSendsTheClientsVatDeclarationOnTheMinuteTimer()
        {
            EnsureUser();
            const string serwerGt = "Host=127.0.0.1;Port=5432;Username=meltalix;Password=meltalix";
            var store = Path.Combine(Path.GetTempPath(), "repozytorium_" + Guid.NewGuid().ToString("N").Substring(0, 12));
            var firma = "Repo" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var nip = "52" + new Random().Next(10000000, 99999999);
            var okres = DateTime.Today.AddMonths(-1);
            var od = new DateTime(okres.Year, okres.Month, 1);
            var poprzedniFk = AppLoader.LoadProgramFkTyp();
            var context = new ContextApp(null);
            context.InitDbSession(Connection());
            var host = new MeltalixServices.ServicesHost(store, MeltalixServices.ServicesHost.DefaultPrefix);
            try
            {
                // The office keeps its clients' books in InsERT GT; the client's company holds last month's JPK_V7M
                // with 1150,00 of VAT to pay.
                SerwerGT.UtworzPodmiot(serwerGt, firma, "Piekarnia Repo Sp. z o.o.", nip, 2);
                using (var cn = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(serwerGt) { Database = firma }.ConnectionString))
                using (var cmd = new NpgsqlCommand(
                    "insert into dekl_Wersja (dw_Id, dw_DeklNazwa, dw_WersjaOryg, dw_TypDeklaracji, dw_Zalacznik, dw_Programy) values (1, 'JPK-V7M', 1, 0, false, 16);" +
                    "insert into dekl__Ewid (de_Id, de_idWzorca, de_Okres, de_OkresOd, de_OkresDo, de_NazwaObiektu, de_DoZaplaty, de_DoPrzeniesienia, de_DataAktualizacji) " +
                    "values (1, 1, @okres, @od, @do, @firma, 1150, 0, @do);" +
                    "insert into jpk_Plik (jpk_Id, jpk_Nazwa, jpk_Rodzaj, jpk_Typ, jpk_OkresOd, jpk_OkresDo, jpk_DataWygenerowania, jpk_IdDeklaracji) " +
                    "values (1, 'JPK_V7M', 2, 9, @od, @do, @do, 1)", cn))
                {
                    cn.Open();
                    cmd.Parameters.AddWithValue("okres", new CultureInfo("pl-PL").DateTimeFormat.MonthNames[okres.Month - 1] + " " + okres.Year);
                    cmd.Parameters.AddWithValue("od", od);
                    cmd.Parameters.AddWithValue("do", od.AddMonths(1).AddDays(-1));
                    cmd.Parameters.AddWithValue("firma", firma);
                    cmd.ExecuteNonQuery();
                }

                var ustawienia = new InsertSetting { Server = "127.0.0.1", UserID = "meltalix", Password = Converters.Encrypt("meltalix") };
                ConfiguractionWrapper.SaveConfigValue(Common.Enums.KonfiguracjaField.wynik_dane_logowania_insert, ustawienia.ToJson(), context.DbSession);
                ConfiguractionWrapper.SaveConfigValue(Common.Enums.KonfiguracjaField.zapamietaj_dane_logowania_insert, true, context.DbSession);
                AppLoader.UpdateTypProgramuFK(Common.Enums.ProgramFKTyp.INSERT_FK);
                using (var tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(new Kontrahenci { Nazwa = "Piekarnia Repo Sp. z o.o.", NIP = nip, PritenoLogin = firma, Aktywny = true });
                    // The task of an earlier run has run already today: its schedule starts anew.
                    context.DbSession.CreateQuery("update WorkerData set LastRun = null where Name = 'RepositorySynchro'").ExecuteUpdate();
                    tx.Commit();
                }

                RunOnUiThread(() =>
                {
                    using (var main = AppStart.Start(Connection(), Db.Username, Db.Password))
                    using (var closer = new System.Windows.Forms.Timer { Interval = 200 })
                    {
                        main.Show();
                        Application.DoEvents();
                        closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList().ForEach(f => f.Close());
                        closer.Start();

                        // The screen: the task on, daily from midnight, weekends too, with the sales registers.
                        var typ = typeof(Common.Core.View.Configuration.Controls.RepositorySynchroConfigViewcs);
                        var link = Field<DevExpress.XtraNavBar.NavBarControl>(main, "navBar").Groups.Cast<DevExpress.XtraNavBar.NavBarGroup>()
                            .SelectMany(g => g.ItemLinks.Cast<DevExpress.XtraNavBar.NavBarItemLink>()).Single(l => Equals(l.Item.Tag, typ));
                        var okno = main.OpenConfiguration(typ, link.Caption);
                        var ekran = okno.Controls.OfType<Common.Core.View.Configuration.Controls.RepositorySynchroConfigViewcs>().Single();
                        var harmonogram = Field<Common.Core.View.Controls.SchedulerControl>(ekran, "schedulerControl1");
                        Field<ToggleSwitch>(harmonogram, "activeToggle").Checked = true;
                        Field<SpinEdit>(harmonogram, "freqEdit").Value = 1;
                        Field<TimeEdit>(harmonogram, "startTimeEdit").Time = DateTime.Today;
                        Field<CheckEdit>(harmonogram, "runWeekendCheck").Checked = true;
                        Field<TextEdit>(harmonogram, "loginEdit").Text = string.Empty;
                        Field<CheckEdit>(ekran, "sendSprzedazCheck").Checked = true;
                        Field<SimpleButton>(ekran, "saveButton").PerformClick();
                        okno.Close();

                        // The minute timer's run.
                        Field<WorkersRunner>(main, "workers").RunDue();
                        var koniec = DateTime.Now.AddMinutes(10);
                        while (DateTime.Now < koniec && !Zakonczone())
                        {
                            Application.DoEvents();
                            Thread.Sleep(500);
                        }
                        Assert.True(Zakonczone(), "the task did not end");
                        closer.Stop();
                        main.Close();
                    }
                });

                var deklaracja = Assert.Single(host.DeklaracjeKlienta("MeltalixService", nip));
                Assert.Equal("updateCustomerVAT", (string)deklaracja.Attribute("rodzaj"));
                Assert.Equal(okres.Year.ToString(), (string)deklaracja.Element("year"));
                Assert.Equal(okres.Month.ToString(), (string)deklaracja.Element("period"));
                Assert.Equal(1150m, decimal.Parse((string)deklaracja.Element("vat"), new CultureInfo("pl-PL")));

                // The task's log, where WorkerCore keeps it for the task's name.
                var log = new WorkerCore();
                log.Init(context, context.DbSession, true, 0, "RepositorySynchro", "Test");
                log.DoWork();
                Assert.Contains($"[{firma}] VAT {okres:MM}-{okres.Year}: Wysłano deklaracje VAT", File.ReadAllText(log.Log.FilePath));
                Assert.Contains($"[{firma}] Wysłano deklaracji: 1 z 1, dokumentów sprzedaży: 0", File.ReadAllText(log.Log.FilePath));
            }
            finally
            {
                // Left on, the task would run on the minute timer of every later main window.
                context.DbSession.CreateQuery("update WorkerData set Active = false where Name = 'RepositorySynchro'").ExecuteUpdate();
                AppLoader.UpdateTypProgramuFK(poprzedniFk);
                host.Dispose();
                Directory.Delete(store, true);
                SerwerGT.UsunPodmiot(serwerGt, firma);
                context.CloseDb();
            }

            bool Zakonczone()
            {
                using (var session = DbCore.GetCurrentSession())
                {
                    return session.Query<WorkerData>().Any(q => q.Name == "RepositorySynchro" && q.LastRun != null);
                }
            }
        }
    }
}
