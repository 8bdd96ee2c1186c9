using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Analizer.View.Dialogs;
using Common.Enums;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Meltalix.App;
using Meltalix.Business;
using Xunit;

namespace Program.Tests
{
    public class DevExpressRibbonTests
    {
        /// <summary>A module window put together as the program's module base view does it: ribbon, page, bar manager, status bar.</summary>
        private class ModuleView : RibbonForm
        {
            private readonly System.ComponentModel.IContainer components = new System.ComponentModel.Container();
            public RibbonControl ribbon;
            public RibbonPage moduleRibbonPage;
            public RibbonStatusBar ribbonStatusBar;
            public BarManager ribbonBarManager;
            private BarDockControl barDockControlTop, barDockControlBottom, barDockControlLeft, barDockControlRight;

            public ModuleView(string module)
            {
                ribbon = new RibbonControl();
                moduleRibbonPage = new RibbonPage();
                ribbonStatusBar = new RibbonStatusBar();
                ribbonBarManager = new BarManager(components);
                barDockControlTop = new BarDockControl();
                barDockControlBottom = new BarDockControl();
                barDockControlLeft = new BarDockControl();
                barDockControlRight = new BarDockControl();
                ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
                ((System.ComponentModel.ISupportInitialize)ribbonBarManager).BeginInit();
                SuspendLayout();
                ribbon.ExpandCollapseItem.Id = 0;
                ribbon.Items.AddRange(new BarItem[] { ribbon.ExpandCollapseItem });
                ribbon.MaxItemId = 1;
                ribbon.Name = "ribbon";
                ribbon.Pages.AddRange(new RibbonPage[] { moduleRibbonPage });
                ribbon.ShowApplicationButton = DefaultBoolean.False;
                ribbon.Size = new Size(945, 201);
                ribbon.StatusBar = ribbonStatusBar;
                ribbon.Toolbar.ShowCustomizeItem = false;
                moduleRibbonPage.Name = "moduleRibbonPage";
                moduleRibbonPage.Text = module;
                ribbonStatusBar.Name = "ribbonStatusBar";
                ribbonStatusBar.Ribbon = ribbon;
                ribbonStatusBar.Size = new Size(945, 37);
                ribbonBarManager.DockControls.Add(barDockControlTop);
                ribbonBarManager.DockControls.Add(barDockControlBottom);
                ribbonBarManager.DockControls.Add(barDockControlLeft);
                ribbonBarManager.DockControls.Add(barDockControlRight);
                ribbonBarManager.Form = this;
                barDockControlTop.Dock = DockStyle.Top;
                barDockControlTop.Manager = ribbonBarManager;
                barDockControlBottom.Dock = DockStyle.Bottom;
                barDockControlBottom.Manager = ribbonBarManager;
                barDockControlLeft.Dock = DockStyle.Left;
                barDockControlLeft.Manager = ribbonBarManager;
                barDockControlRight.Dock = DockStyle.Right;
                barDockControlRight.Manager = ribbonBarManager;
                ClientSize = new Size(945, 449);
                Controls.Add(ribbonStatusBar);
                Controls.Add(ribbon);
                Controls.Add(barDockControlLeft);
                Controls.Add(barDockControlRight);
                Controls.Add(barDockControlBottom);
                Controls.Add(barDockControlTop);
                Ribbon = ribbon;
                RibbonVisibility = RibbonVisibility.Visible;
                StatusBar = ribbonStatusBar;
                Text = module;
                ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
                ((System.ComponentModel.ISupportInitialize)ribbonBarManager).EndInit();
                ResumeLayout(false);
                PerformLayout();
            }

            public RibbonPageGroup CreateGroup(string title)
            {
                var group = new RibbonPageGroup(title);
                group.ShowCaptionButton = false;
                moduleRibbonPage.Groups.Add(group);
                return group;
            }

            public BarButtonItem CreateButtonItem(string caption, RibbonPageGroup g, ItemClickEventHandler ev, bool beginGroup = false)
            {
                var btn = new BarButtonItem(ribbonBarManager, caption);
                var link = g.ItemLinks.Add(btn);
                link.BeginGroup = beginGroup;
                btn.ItemClick += ev;
                return btn;
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in All(c))
                    yield return d;
            }
        }

        private static ToolStripItem FindItem(Control parent, string text)
        {
            return All(parent).OfType<ToolStrip>().Where(s => s.Visible).SelectMany(s => s.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == text);
        }

        /// <summary>Where a control stands on the screen (it shows only when it and all its parents show).</summary>
        private static Rectangle ScreenBounds(Control c)
        {
            return c.RectangleToScreen(c.ClientRectangle);
        }

        /// <summary>A left click at a point of the screen, given to the control that shows there.</summary>
        private static void ClickAt(Control window, Point point)
        {
            Control c = window;
            for (Control child; (child = c.GetChildAtPoint(c.PointToClient(point), GetChildAtPointSkip.Invisible)) != null;)
                c = child;
            var at = c.PointToClient(point);
            var args = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            foreach (var name in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { args });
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
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the form did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        /// <summary>Shows the form, runs the checks once it is on the screen, then closes it.</summary>
        private static void ShowAndCheck(Form form, Action checks)
        {
            Exception error = null;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(0, 0);
            form.Shown += (s, e) =>
            {
                try
                {
                    Application.DoEvents();
                    checks();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                form.BeginInvoke(new Action(form.Close));
            };
            Application.Run(form);
            if (error != null)
                throw new Exception("check failed", error);
        }

        [Fact]
        public void ModuleRibbonShowsItsGroupAndButtonAndTheClickRunsTheHandler()
        {
            RunOnUiThread(() =>
            {
                using (var view = new ModuleView("Faktury"))
                {
                    int clicks = 0;
                    ItemClickEventArgs args = null;
                    var group = view.CreateGroup("Dokumenty");
                    var button = view.CreateButtonItem("Pobierz faktury", group, (s, e) => { clicks++; args = e; });
                    view.CreateButtonItem("Eksportuj", group, (s, e) => { }, true);
                    var grid = new ListBox { Dock = DockStyle.Fill };
                    view.Controls.Add(grid);

                    ShowAndCheck(view, () =>
                    {
                        var tab = FindItem(view.ribbon, "Faktury");
                        Assert.NotNull(tab);
                        Assert.True(((ToolStripButton)tab).Checked);
                        var caption = All(view.ribbon).OfType<Label>().FirstOrDefault(l => l.Text == "Dokumenty");
                        Assert.NotNull(caption);
                        Assert.True(caption.Visible);
                        var item = FindItem(view.ribbon, "Pobierz faktury");
                        Assert.NotNull(item);
                        Assert.True(item.Visible);
                        Assert.True(view.ribbon.Height > 60);
                        Assert.True(ScreenBounds(grid).Top >= ScreenBounds(view.ribbon).Bottom, "the ribbon stands above the module's content");

                        item.PerformClick();
                        Assert.Equal(1, clicks);
                        Assert.Same(button, args.Item);
                        Assert.IsType<BarButtonItemLink>(args.Link);

                        button.Caption = "Pobierz";
                        Assert.Equal("Pobierz", item.Text);
                        button.Enabled = false;
                        item.PerformClick();
                        Assert.Equal(1, clicks);
                    });
                }
            });
        }

        [Fact]
        public void ModuleRibbonsOpenedFromTheMainWindowShowEachItemWholeAndAClickAtAnItemRunsIt()
        {
            StartTests.EnsureUser();
            StartTests.RunOnUiThread(() =>
            {
                using (var main = AppStart.Start(StartTests.Connection(), StartTests.Db.Username, StartTests.Db.Password))
                using (new StartTests.UstawienieProgramu(KonfiguracjaField.JpkAnalizerFolder.ToString(), Path.GetTempPath()))
                {
                    main.Show();
                    Application.DoEvents();
                    foreach (var name in new[] { "Korespondencja", ModulesName.JPK_ANALIZATOR })
                    {
                        main.OpenModule(main.Modules.First(m => m.Name == name));
                        Application.DoEvents();
                        var strips = All(main.Ribbon).OfType<ToolStrip>().Where(s => s.Visible && s.Name.StartsWith("items:")).ToList();
                        Assert.NotEmpty(strips);
                        foreach (var strip in strips)
                        {
                            // The group lies whole in the ribbon's row of groups, each item whole in the group, beside the others.
                            Assert.True(ScreenBounds(strip.Parent.Parent).Contains(ScreenBounds(strip)), name + ": " + strip.Name);
                            var items = strip.Items.Cast<ToolStripItem>().Where(i => i.Available).ToList();
                            foreach (var item in items)
                            {
                                Assert.True(item.Placement == ToolStripItemPlacement.Main && new Rectangle(Point.Empty, strip.ClientSize).Contains(item.Bounds)
                                    && item.Width >= item.GetPreferredSize(Size.Empty).Width, name + ": " + item.Text + " " + item.Bounds);
                                Assert.DoesNotContain(items, other => other != item && other.Bounds.IntersectsWith(item.Bounds));
                            }
                        }
                    }

                    var wybierz = FindItem(main.Ribbon, "Wybierz klienta");
                    var point = wybierz.Owner.PointToScreen(new Point(wybierz.Bounds.X + wybierz.Width / 2, wybierz.Bounds.Y + wybierz.Height / 2));
                    bool opened = false;
                    using (StartTests.OnOpen<ChooseClientDirDialog>(d => { opened = true; d.Close(); }))
                        ClickAt(main, point);
                    Assert.True(opened, "the click at the item opens the client choice");
                    main.Close();
                }
            });
        }

        [Fact]
        public void ModuleRibbonMergesIntoTheMainRibbonAndBack()
        {
            RunOnUiThread(() =>
            {
                using (var main = new ModuleView("Skoroszyt"))
                using (var module = new ModuleView("Korespondencja"))
                {
                    main.CreateButtonItem("Wyloguj", main.CreateGroup("Program"), (s, e) => { });
                    int clicks = 0;
                    module.CreateButtonItem("Dodaj przesyłkę", module.CreateGroup("Przesyłki"), (s, e) => clicks++);
                    RibbonControl owner = null;
                    module.ribbon.Merge += (s, e) =>
                    {
                        owner = e.MergeOwner;
                        e.MergeOwner.Pages["Skoroszyt"].Groups[0].Visible = false;
                    };
                    module.ribbon.UnMerge += (s, e) => e.MergeOwner.Pages["Skoroszyt"].Groups[0].Visible = true;

                    ShowAndCheck(main, () =>
                    {
                        main.ribbon.MergeRibbon(module.ribbon);
                        Application.DoEvents();
                        Assert.Same(main.ribbon, owner);
                        Assert.NotNull(FindItem(main.ribbon, "Korespondencja"));
                        var item = FindItem(main.ribbon, "Dodaj przesyłkę");
                        Assert.NotNull(item);
                        item.PerformClick();
                        Assert.Equal(1, clicks);

                        main.ribbon.SelectedPage = main.ribbon.Pages["Skoroszyt"];
                        Assert.Null(FindItem(main.ribbon, "Wyloguj"));

                        main.ribbon.UnMergeRibbon();
                        Application.DoEvents();
                        Assert.Null(FindItem(main.ribbon, "Korespondencja"));
                        Assert.NotNull(FindItem(main.ribbon, "Wyloguj"));
                    });
                }
            });
        }

        [Fact]
        public void DropDownButtonAndPopupMenuShowTheirLinks()
        {
            RunOnUiThread(() =>
            {
                using (var view = new ModuleView("Skany"))
                {
                    var chosen = new List<string>();
                    var zakup = new BarButtonItem(view.ribbonBarManager, "Zakup") { Tag = "false" };
                    var sprzedaz = new BarButtonItem(view.ribbonBarManager, "Sprzedaż") { Tag = "true" };
                    ItemClickEventHandler handler = (s, e) => chosen.Add((string)e.Item.Tag);
                    zakup.ItemClick += handler;
                    sprzedaz.ItemClick += handler;
                    var menu = new PopupMenu { Manager = view.ribbonBarManager };
                    menu.LinksPersistInfo.AddRange(new[] { new LinkPersistInfo(zakup), new LinkPersistInfo(sprzedaz, true) });
                    var scan = view.CreateButtonItem("Skanuj", view.CreateGroup("Skaner"), (s, e) => chosen.Add("scan"));
                    scan.ButtonStyle = BarButtonStyle.DropDown;
                    scan.DropDownControl = menu;
                    var list = new ListBox { Dock = DockStyle.Fill };
                    view.Controls.Add(list);
                    view.ribbonBarManager.SetPopupContextMenu(list, menu);
                    var tools = new Bar(view.ribbonBarManager) { DockStyle = BarDockStyle.Top };
                    tools.ItemLinks.Add(new BarButtonItem(view.ribbonBarManager, "Odśwież")).Item.ItemClick += (s, e) => chosen.Add("refresh");

                    ShowAndCheck(view, () =>
                    {
                        var split = FindItem(view.ribbon, "Skanuj") as ToolStripSplitButton;
                        Assert.NotNull(split);
                        split.PerformButtonClick();
                        split.ShowDropDown();
                        Application.DoEvents();
                        var entries = split.DropDownItems.Cast<ToolStripItem>().ToList();
                        Assert.Equal(new[] { "Zakup", "", "Sprzedaż" }, entries.Select(i => i is ToolStripSeparator ? "" : i.Text).ToArray());
                        entries.Last().PerformClick();
                        split.HideDropDown();

                        Assert.NotNull(list.ContextMenuStrip);
                        list.ContextMenuStrip.Show(list, new Point(5, 5));
                        Application.DoEvents();
                        list.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Zakup").PerformClick();
                        list.ContextMenuStrip.Close();
                        var refresh = FindItem(view, "Odśwież");
                        Assert.NotNull(refresh);
                        Assert.True(refresh.Owner.Parent is BarDockControl, "a bar shows in the dock control on its side");
                        refresh.PerformClick();
                        Assert.Equal(new[] { "scan", "true", "false", "refresh" }, chosen.ToArray());
                    });
                }
            });
        }

        [Fact]
        public void LayoutPlacesCaptionsBesideEditorsAndClosesUpHiddenRows()
        {
            RunOnUiThread(() =>
            {
                using (var form = new XtraForm { ClientSize = new Size(400, 300) })
                {
                    var layout = new LayoutControl();
                    var root = new LayoutControlGroup();
                    var nazwa = new TextEdit { Size = new Size(300, 24) };
                    var uwagi = new MemoEdit { Size = new Size(380, 100) };
                    var kwota = new TextEdit { Size = new Size(300, 24) };
                    var nazwaItem = new LayoutControlItem();
                    var uwagiItem = new LayoutControlItem();
                    var kwotaItem = new LayoutControlItem();
                    var empty = new EmptySpaceItem();
                    ((System.ComponentModel.ISupportInitialize)layout).BeginInit();
                    layout.Controls.Add(nazwa);
                    layout.Controls.Add(uwagi);
                    layout.Controls.Add(kwota);
                    layout.Dock = DockStyle.Fill;
                    layout.Root = root;
                    root.GroupBordersVisible = false;
                    root.TextVisible = false;
                    root.Padding = new DevExpress.XtraLayout.Utils.Padding(0);
                    root.Items.AddRange(new BaseLayoutItem[] { nazwaItem, kwotaItem, uwagiItem, empty });
                    nazwaItem.Control = nazwa;
                    nazwaItem.Text = "Nazwa:";
                    nazwaItem.Location = new Point(0, 0);
                    nazwaItem.Size = new Size(400, 28);
                    nazwaItem.TextSize = new Size(80, 20);
                    kwotaItem.Control = kwota;
                    kwotaItem.Text = "Kwota:";
                    kwotaItem.Location = new Point(0, 28);
                    kwotaItem.Size = new Size(400, 28);
                    kwotaItem.TextSize = new Size(80, 20);
                    uwagiItem.Control = uwagi;
                    uwagiItem.Text = "Uwagi";
                    uwagiItem.TextLocation = Locations.Top;
                    uwagiItem.Location = new Point(0, 56);
                    uwagiItem.Size = new Size(400, 120);
                    empty.Location = new Point(0, 176);
                    empty.Size = new Size(400, 24);
                    form.Controls.Add(layout);
                    ((System.ComponentModel.ISupportInitialize)layout).EndInit();

                    ShowAndCheck(form, () =>
                    {
                        var caption = layout.Controls.OfType<Label>().First(l => l.Text == "Nazwa:");
                        Assert.True(caption.Right <= nazwa.Left);
                        Assert.True(Math.Abs(caption.Top + caption.Height / 2 - (nazwa.Top + nazwa.Height / 2)) <= 2);
                        Assert.Equal(24, nazwa.Height);
                        Assert.True(kwota.Top >= nazwa.Bottom);
                        var uwagiCaption = layout.Controls.OfType<Label>().First(l => l.Text == "Uwagi");
                        Assert.True(uwagiCaption.Bottom <= uwagi.Top);
                        Assert.True(uwagi.Bottom > 200, "the memo takes the room the form has beyond the designer's");

                        int uwagiTop = uwagi.Top;
                        kwotaItem.Visibility = LayoutVisibility.Never;
                        Application.DoEvents();
                        Assert.False(kwota.Visible);
                        Assert.True(uwagi.Top < uwagiTop, "the rows below a hidden item move up");
                        kwotaItem.Visibility = LayoutVisibility.Always;
                        Application.DoEvents();
                        Assert.True(kwota.Visible);
                        Assert.Equal(uwagiTop, uwagi.Top);
                    });
                }
            });
        }

        [Fact]
        public void TheTaskLogDialogShowsItsOptionsRowWhole()
        {
            RunOnUiThread(() =>
            {
                using (var dialog = new Common.Core.View.Dialogs.ShowLogsDialog(true, string.Empty, "Test", new List<Meltalix.Data.Items.SchedulerItem>()))
                {
                    ShowAndCheck(dialog, () =>
                    {
                        foreach (var name in new[] { "dataLogEdit", "itemEdit", "simpleButton1" })
                        {
                            // Inside the client area of each of its parents, up to the dialog's.
                            for (Control c = dialog.Controls.Find(name, true).Single(); c != dialog; c = c.Parent)
                                Assert.True(new Rectangle(Point.Empty, c.Parent.ClientSize).Contains(c.Bounds), name + ": " + c.Name + " " + c.Bounds + " lies outside " + c.Parent.Name + " " + c.Parent.ClientSize);
                        }
                        var button = (SimpleButton)dialog.Controls.Find("simpleButton1", true).Single();
                        Assert.True(TextRenderer.MeasureText(button.Text, button.Font).Width < button.Width, "the button shows its caption");
                    });
                }
            });
        }

        [Fact]
        public void TheButtonsOfADialogScaledFromItsDesignerShowTheirCaptions()
        {
            RunOnUiThread(() =>
            {
                using (var dialog = new Common.Stats.View.Dialogs.RodzajWykresuDialog())
                {
                    ShowAndCheck(dialog, () =>
                    {
                        foreach (var name in new[] { "okButton", "cancelButton" })
                        {
                            var button = (SimpleButton)dialog.Controls.Find(name, true).Single();
                            using (var image = new Bitmap(button.Width, button.Height))
                            {
                                button.DrawToBitmap(image, new Rectangle(Point.Empty, button.Size));
                                // The caption's strokes across the button's middle (its frame and focus cues lie at its edges).
                                var middle = Enumerable.Range(button.Width / 4, button.Width / 2).SelectMany(x => Enumerable.Range(button.Height / 2 - 2, 4).Select(y => image.GetPixel(x, y)));
                                Assert.True(middle.Any(c => c.GetBrightness() < 0.4f), button.Text + " " + button.Size + ": no caption");
                            }
                        }
                    });
                }
            });
        }

        [Fact]
        public void TabControlShowsTheSelectedPageAndHidesPagesThatAreNotVisible()
        {
            RunOnUiThread(() =>
            {
                using (var form = new XtraForm { ClientSize = new Size(400, 300) })
                {
                    var tabs = new XtraTabControl { Dock = DockStyle.Fill };
                    var basic = new XtraTabPage { Text = "Podstawowe" };
                    var pozycje = new XtraTabPage { Text = "Pozycje" };
                    var basicText = new TextEdit { Dock = DockStyle.Top };
                    basic.Controls.Add(basicText);
                    tabs.TabPages.AddRange(new[] { basic, pozycje });
                    var changes = new List<string>();
                    tabs.SelectedPageChanged += (s, e) => changes.Add(e.Page?.Text);
                    form.Controls.Add(tabs);

                    ShowAndCheck(form, () =>
                    {
                        Assert.Same(basic, tabs.SelectedTabPage);
                        Assert.True(basicText.Visible);
                        FindItem(tabs, "Pozycje").PerformClick();
                        Assert.Same(pozycje, tabs.SelectedTabPage);
                        Assert.False(basic.Visible);
                        Assert.True(pozycje.Visible);
                        pozycje.PageVisible = false;
                        Assert.Same(basic, tabs.SelectedTabPage);
                        Assert.Null(FindItem(tabs, "Pozycje"));
                        Assert.Equal(new[] { "Pozycje", "Podstawowe" }, changes.ToArray());
                    });
                }
            });
        }
    }
}
