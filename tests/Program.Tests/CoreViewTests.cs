using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common.Core.View.Dialogs;
using Common.Core.View.Views;
using Common.Functions;
using Common.Settings;
using Common.Types;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.Interfaces;
using Meltalix.Business.Items;
using Meltalix.Business.Modules;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using Npgsql;
using SyraFen.View;
using SyraFen.View.Configurations;
using SyraFen.View.Dialogs;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The bases of the module windows and configuration screens (048), under Xvfb: a grid module opened as the main
    /// window opens modules, a role's rights (RulesDialog) on the test database, and the document template screen
    /// (013) adding a template through the Word template editor.
    /// </summary>
    public class CoreViewTests
    {
        private static string ConnectionString =>
            Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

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

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public class KlientRow
        {
            public string Nazwa { get; set; }
            public string NIP { get; set; }
        }

        /// <summary>A module written as the parts write theirs: its ribbon group in CreateMenu, its rows in LoadData.</summary>
        private class KlienciModule : BaseGridModuleView
        {
            public readonly List<KlientRow> Rows = new List<KlientRow>
            {
                new KlientRow { Nazwa = "Biuro Rachunkowe Lipa", NIP = "1234563218" },
                new KlientRow { Nazwa = "Piekarnia Kłos", NIP = "5260250274" },
                new KlientRow { Nazwa = "Warsztat Tryb", NIP = "7740001454" }
            };

            public int Reloads { get; private set; }
            public RibbonControl Ribbon => ribbon;
            public GridControl Grid => mainGrid;
            public GridView View => mainView;
            public string LayoutFile => Path.Combine(MobConstants.GridViewPath, FrienldyNazwaModulu() + "_" + view_version + ".xml");

            public override void CreateMenu(string module_name)
            {
                base.CreateMenu(module_name);
                var group = CreateGroup("Dane");
                CreateButtonItem("Odśwież", group, 78, (s, e) => ReLoadData());
                CreateButtonItem("Eksport do CSV", group, 20, ExportExcel_ItemClick);
            }

            protected override void LoadData()
            {
                base.LoadData();
                mainGrid.DataSource = Rows;
            }

            protected override void ReLoadData()
            {
                base.ReLoadData();
                Reloads++;
            }

            public bool Export(string file) => ExportToCsv(file);
        }

        [Fact]
        public void GridModuleOpensWithItsRibbonAndGridAndKeepsItsLayout()
        {
            RunOnUiThread(() =>
            {
                var module = new KlienciModule();
                IModuleLoader loader = module;
                // As the main window opens a module.
                loader.CreateMenu("Klienci biura");
                loader.InitMenuLang();
                loader.LoadModuleFinish();
                loader.AfterLoad();
                using (var form = loader.StartModule())
                {
                    form.WindowState = FormWindowState.Normal;
                    form.StartPosition = FormStartPosition.Manual;
                    form.Bounds = new System.Drawing.Rectangle(0, 0, 1000, 640);
                    form.Show();
                    Application.DoEvents();

                    Assert.Same(module, form);
                    Assert.Equal("Klienci biura", loader.NazwaModulu);
                    var page = module.Ribbon.Pages.Cast<RibbonPage>().Single();
                    Assert.Equal("Klienci biura", page.Text);
                    var group = page.Groups.Cast<RibbonPageGroup>().Single(g => g.Text == "Dane");
                    Assert.Equal(new[] { "Odśwież", "Eksport do CSV" }, group.ItemLinks.Cast<BarItemLink>().Select(l => l.Caption).ToArray());

                    // The grid shows the rows below the ribbon, in the space the window leaves it.
                    Assert.True(module.Grid.Visible);
                    Assert.Equal(3, module.View.RowCount);
                    Assert.Equal("Piekarnia Kłos", ((KlientRow)module.View.GetRow(1)).Nazwa);
                    var gridTop = form.PointToClient(module.Grid.PointToScreen(System.Drawing.Point.Empty)).Y;
                    Assert.True(gridTop >= module.Ribbon.Bottom, $"grid at {gridTop}, ribbon ends at {module.Ribbon.Bottom}");
                    Assert.True(module.Grid.Height > 100, "grid height " + module.Grid.Height);

                    // The ribbon button reaches the module.
                    group.ItemLinks.Cast<BarItemLink>().First().Item.PerformClick();
                    Assert.Equal(1, module.Reloads);

                    var csv = Path.Combine(Path.GetTempPath(), Unique("klienci_") + ".csv");
                    try
                    {
                        Assert.True(module.Export(csv));
                        Assert.Contains("Warsztat Tryb", File.ReadAllText(csv));
                    }
                    finally
                    {
                        File.Delete(csv);
                    }

                    // Closing the module saves the grid's layout under the module's name.
                    File.Delete(module.LayoutFile);
                    form.Close();
                    Application.DoEvents();
                    Assert.True(File.Exists(module.LayoutFile), module.LayoutFile);
                    File.Delete(module.LayoutFile);
                }
            });
        }

        [Fact]
        public void RulesDialogSavesTheRightsOfARoleAndReadsThemBack()
        {
            var context = NewContext();
            var teczki = new Module { Name = Unique("Teczki klientów ") };
            var korespondencja = new Module { Name = Unique("Korespondencja ") };
            ModulesInfo.Modules.Add(teczki);
            ModulesInfo.Modules.Add(korespondencja);
            var nazwa = Unique("Księgowa ");
            try
            {
                RunOnUiThread(() =>
                {
                    using (var dialog = new RulesDialog(null) { Context = context })
                    {
                        dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() =>
                        {
                            Find<TextEdit>(dialog, "txtNazwa").Text = nazwa;
                            Find<TextEdit>(dialog, "txtOpis").Text = "Obsługa teczek klientów";
                            var view = (GridView)Find<GridControl>(dialog, "gridControl1").MainView;
                            var row = Enumerable.Range(0, view.RowCount).Single(i => ((UserModuleInfo)view.GetRow(i)).Name == teczki.Name);
                            // The grid edits the rows themselves, as a tick in the Zezwól column does.
                            ((UserModuleInfo)view.GetRow(row)).BoolAccess = true;
                            Find<SimpleButton>(dialog, "okButton").PerformClick();
                        }));
                        Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                    }
                });

                Rules rule;
                using (var session = DbCore.GetCurrentSession())
                {
                    rule = session.Query<Rules>().Single(r => r.Name == nazwa);
                }
                Assert.Equal("Obsługa teczek klientów", rule.Description);
                var zapisane = Serialization.DeserializeXmlString<List<UserModuleInfo>>(rule.Authority);
                Assert.True(zapisane.Single(m => m.Name == teczki.Name).BoolAccess);
                Assert.False(zapisane.Single(m => m.Name == korespondencja.Name).BoolAccess);

                // Opened again for the same role, the dialog shows what was saved, with the name locked.
                RunOnUiThread(() =>
                {
                    using (var dialog = new RulesDialog(rule) { Context = context })
                    {
                        List<UserModuleInfo> shown = null;
                        bool locked = false;
                        string shownName = null;
                        dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() =>
                        {
                            var view = (GridView)Find<GridControl>(dialog, "gridControl1").MainView;
                            shown = Enumerable.Range(0, view.RowCount).Select(i => (UserModuleInfo)view.GetRow(i)).ToList();
                            var txtNazwa = Find<TextEdit>(dialog, "txtNazwa");
                            shownName = txtNazwa.Text;
                            locked = txtNazwa.Properties.ReadOnly;
                            Find<SimpleButton>(dialog, "cancelButton").PerformClick();
                        }));
                        Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
                        Assert.Equal(nazwa, shownName);
                        Assert.True(locked);
                        Assert.True(shown.Single(m => m.Name == teczki.Name).BoolAccess);
                        Assert.False(shown.Single(m => m.Name == korespondencja.Name).BoolAccess);
                    }
                });
            }
            finally
            {
                ModulesInfo.Modules.Remove(teczki);
                ModulesInfo.Modules.Remove(korespondencja);
                context.CloseDb();
            }
        }

        [Fact]
        public void TemplateIsMadeEditedAndReopenedOnTheMainWindowsTemplateScreen()
        {
            StartTests.EnsureUser();
            var dir = Path.Combine(Path.GetTempPath(), Unique("dokumenty_"));
            Directory.CreateDirectory(dir);
            var nazwa = Unique("Umowa_");
            string szablonyPath = null, shownAfterAdd = null, reopened = null;
            var messages = new List<string>();
            try
            {
                // The office's documents folder, set as the README sets it; the sign-in reads it.
                using (new StartTests.UstawienieProgramu("DocumentsPath", dir))
                {
                    RunOnUiThread(() =>
                    {
                        using (var main = AppStart.Start(StartTests.Connection(), StartTests.Db.Username, StartTests.Db.Password))
                        using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
                        {
                            szablonyPath = main.Context.Vars.SzablonyPath;
                            main.Show();
                            Application.DoEvents();
                            var form = main.OpenConfiguration(typeof(SzablonConfigView), "SzablonyDokumentowPanel");
                            var view = form.Controls.OfType<SzablonConfigView>().Single();
                            var gridView = (GridView)Find<CustomGridControl>(view, "szablonyGrid").MainView;
                            var buttons = FindButtons(Find<AddEditDeleteButtonsControl>(view, "addEditDeleteButtonsControl1")).ToList();
                            var step = "Dodaj";
                            var handled = new HashSet<Form>();
                            timer.Tick += (s, e) =>
                            {
                                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !handled.Contains(f)).ToList())
                                {
                                    handled.Add(open);
                                    if (open is TextEditorForm editor)
                                    {
                                        var text = Find<RichEditControl>(editor, "richEditControl1");
                                        if (step == "Dodaj")
                                        {
                                            // The user writes the template with a marker and saves it.
                                            text.Text = "Umowa z klientem <<KlientNazwa>>, NIP <<KlientNip>>.";
                                        }
                                        else if (step == "Edytuj")
                                        {
                                            shownAfterAdd = text.Text;
                                            text.Text = "Umowa zlecenia z klientem <<KlientNazwa>>.";
                                        }
                                        else
                                        {
                                            reopened = text.Text;
                                            editor.BeginInvoke(new Action(editor.Close));
                                            continue;
                                        }
                                        // Clicked after this tick returns, so that the timer ticks on in the dialog it opens.
                                        editor.BeginInvoke(new Action(() => Find<SimpleButton>(editor, "saveBtn").PerformClick()));
                                    }
                                    else if (open is SaveDialog save)
                                    {
                                        Find<TextEdit>(save, "nazwaEdit").Text = nazwa;
                                        Find<TextEdit>(save, "opisEdit").Text = "Umowa o prowadzenie ksiąg";
                                        save.BeginInvoke(new Action(() => Find<SimpleButton>(save, "okButton").PerformClick()));
                                    }
                                    else if (open.GetType().Name.Contains("MessageBox"))
                                    {
                                        var field = open.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                                        messages.Add(field?.GetValue(open) as string ?? open.Text);
                                        open.BeginInvoke(new Action(open.Close));
                                    }
                                }
                            };
                            timer.Start();
                            buttons.First(b => b.Text == "Dodaj").PerformClick();
                            Application.DoEvents();

                            // The new template, focused in the list, opened to be changed and opened again.
                            var row = Enumerable.Range(0, gridView.RowCount).Single(i => ((SzablonDokumentu)gridView.GetRow(i)).Nazwa == nazwa);
                            gridView.FocusedRowHandle = row;
                            step = "Edytuj";
                            buttons.First(b => b.Text == "Edytuj").PerformClick();
                            Application.DoEvents();
                            step = "Otwórz";
                            buttons.First(b => b.Text == "Edytuj").PerformClick();
                            timer.Stop();
                            main.Close();
                        }
                    });
                }

                Assert.Equal(Path.Combine(dir, "Szablony"), szablonyPath);
                Assert.Contains("Umowa z klientem <<KlientNazwa>>", shownAfterAdd);
                Assert.Contains("Umowa zlecenia z klientem <<KlientNazwa>>.", reopened);
                Assert.Equal(new[] { "Szablon został zmieniony" }, messages);
                using (var session = DbCore.GetCurrentSession())
                {
                    var szablon = session.Query<SzablonDokumentu>().Single(q => q.Nazwa == nazwa);
                    Assert.Equal("Umowa o prowadzenie ksiąg", szablon.Opis);
                    Assert.Equal(Path.Combine(dir, "Szablony", nazwa + ".docx"), szablon.SzablonFilePath);
                    Assert.True(File.Exists(szablon.SzablonFilePath));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        private static IEnumerable<SimpleButton> FindButtons(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child is SimpleButton button)
                    yield return button;
                foreach (var inner in FindButtons(child))
                    yield return inner;
            }
        }
    }
}
