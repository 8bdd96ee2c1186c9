using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Functions;
using Common.Settings;
using DevExpress.XtraEditors;
using Meltalix.App;
using Meltalix.Business;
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

        internal static NpgsqlConnectionStringBuilder Db => new NpgsqlConnectionStringBuilder(
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix");

        internal static ConnectionItem Connection()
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
        internal static void EnsureUser()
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

        internal static T Field<T>(object owner, string name)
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

        internal static void RunOnUiThread(Action body)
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
            thread.IsBackground = true;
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
    }
}
