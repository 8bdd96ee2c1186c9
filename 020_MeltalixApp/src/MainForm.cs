using Common.Core.View.Configuration.Controls;
using Common.Core.View.Dialogs;
using Common.Enums;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Meltalix.Business;
using Meltalix.Business.Controller;
using Meltalix.Business.Interfaces;
using Meltalix.Business.Modules;
using Meltalix.Dashboard;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Meltalix.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.App
{
    /// <summary>
    /// The main window: its "Skoroszyt" page, on the left the modules the user may open and the configuration
    /// screens, in the middle the open modules (an MDI child merges its ribbon into this one).
    /// </summary>
    public class MainForm : RibbonForm
    {
        private IContainer components;
        private RibbonControl ribbon;
        private RibbonPage skoroszytPage;
        private RibbonPageGroup oknaGroup;
        private RibbonPageGroup programGroup;
        private RibbonStatusBar ribbonStatusBar;
        private BarStaticItem userItem;
        private NavBarControl navBar;
        private NavBarGroup modulesGroup;
        private NavBarGroup adminGroup;
        private Timer workersTimer;
        private WorkersRunner workers;

        public ContextApp Context { get; private set; }

        /// <summary>
        /// The modules listed for the user.
        /// </summary>
        public List<Module> Modules { get; private set; } = new List<Module>();

        /// <summary>
        /// The update check run when the window shows; Program.Main starts the downloaded update after the window closes.
        /// </summary>
        public AppUpdater Updater { get; private set; }

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the window for the logged-in user: the modules, the configuration screens and the status bar.
        /// </summary>
        public void Init(ContextApp context)
        {
            Context = context;
            Text = $"{MobConstants.APPLICATION_NAME} [{context.LoginUser.FriendlyName()}]";
            userItem.Caption = $"{context.LoginUser.FriendlyName()} | {context.ConnectionName}";

            Modules = ModulesList.UserModules(context);
            foreach (var module in Modules)
            {
                modulesGroup.ItemLinks.Add(new NavBarItem(module.Name) { Tag = module });
            }

            var isAdmin = context.LoginUser.Rules != null && context.IsAdmin;
            new ConfigurationController().GetConfigClasses(navBar, isAdmin, context.Licencja.TypLicencji, ContextApp.IsServerVersion, false);
            if (isAdmin)
            {
                adminGroup = new NavBarGroup("Administracja") { Name = "adminGroup" };
                navBar.Groups.Add(adminGroup);
                LoadAdminGroup();
                adminGroup.Expanded = true;
            }
            workers = new WorkersRunner(context);
        }

        /// <summary>
        /// Opens the module as its loader lays down: CreateMenu, InitMenuLang, LoadModuleFinish, AfterLoad; a
        /// browser module (ModuleBrowser) opens inside this window, any other in a window of its own.
        /// </summary>
        public Form OpenModule(Module module)
        {
            var type = ModulesList.GetModuleType(module);
            if (typeof(BaseDialog).IsAssignableFrom(type))
            {
                // A register kept in a dialog of its own (RODO_REJESTR_NARUSZEN: a new NaruszenieDialog).
                var dialog = (BaseDialog)Activator.CreateInstance(type, new object[] { null });
                dialog.Context = Context;
                dialog.ShowDialog(this);
                return dialog;
            }

            var loader = (IModuleLoader)Activator.CreateInstance(type);
            loader.Module = module;
            loader.Context = Context;
            module.TypModulu = loader.TypModulu;
            (loader as DashboardView)?.Init(Context.LoginUser, Context);

            loader.CreateMenu(module.Name);
            loader.InitMenuLang();
            loader.LoadModuleFinish();
            loader.AfterLoad();

            // A module that shows its own dialog and returns null (SearchInFkModule, PayRankModule) leaves nothing open.
            var form = loader.StartModule() ?? loader as Form;
            if (form == null)
            {
                return null;
            }

            if (loader.TypModulu == ModuleType.ModuleBrowser)
            {
                form.MdiParent = this;
                form.WindowState = FormWindowState.Maximized;
                form.Show();
            }
            else
            {
                form.Show(this);
            }

            return form;
        }

        /// <summary>
        /// Opens a configuration screen ([Configuration] control) in a window of its own.
        /// </summary>
        public Form OpenConfiguration(Type type, string caption)
        {
            var control = (BaseConfigControl)Activator.CreateInstance(type);
            control.Context = Context;
            control.Dock = DockStyle.Fill;
            control.LoadData();

            var form = new XtraForm
            {
                Text = caption,
                ClientSize = new Size(Math.Max(600, control.Width), Math.Max(446, control.Height)),
                StartPosition = FormStartPosition.CenterParent,
                ShowInTaskbar = false
            };
            form.Controls.Add(control);
            form.Show(this);
            return form;
        }

        /// <summary>
        /// The administrator's group: the roles (RulesDialog: the rights of a role, whose users see the modules they
        /// allow), the background tasks (WorkerDataDialog: what WorkersRunner runs) and the tasks' logs.
        /// </summary>
        private void LoadAdminGroup()
        {
            // The list is laid out once, not again for each of its links.
            ((ISupportInitialize)navBar).BeginInit();
            adminGroup.ItemLinks.Clear();
            AddAdminItem("Nowe uprawnienie", () => OpenRule(null));
            foreach (var rule in Context.DbSession.Query<Rules>().OrderBy(q => q.Name).ToList())
            {
                AddAdminItem("Uprawnienie: " + rule.Name, () => OpenRule(rule));
            }

            AddAdminItem("Nowe zadanie w tle", () => OpenWorker(null));
            foreach (var worker in Context.DbSession.Query<WorkerData>().OrderBy(q => q.Name).ToList())
            {
                AddAdminItem("Zadanie: " + (string.IsNullOrEmpty(worker.FrienldyName) ? worker.Name : worker.FrienldyName), () => OpenWorker(worker));
            }

            AddAdminItem("Logi zadań w tle", OpenWorkerLogs);
            ((ISupportInitialize)navBar).EndInit();
        }

        private void AddAdminItem(string caption, Action open)
        {
            adminGroup.ItemLinks.Add(new NavBarItem(caption) { Tag = open });
        }

        /// <summary>
        /// A role's rights; null makes a new role.
        /// </summary>
        public DialogResult OpenRule(Rules rule)
        {
            using (var dialog = new RulesDialog(rule) { Context = Context })
            {
                var result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    LoadAdminGroup();
                }
                return result;
            }
        }

        /// <summary>
        /// A background task's schedule; null makes a new task.
        /// </summary>
        public DialogResult OpenWorker(WorkerData worker)
        {
            // Its runs (LastRun) are saved by the runner's own sessions.
            if (worker != null)
            {
                Context.DbSession.Refresh(worker);
            }

            using (var dialog = new WorkerDataDialog(worker) { Context = Context })
            {
                var result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    LoadAdminGroup();
                }
                return result;
            }
        }

        /// <summary>
        /// The logs of the background tasks, the task picked from the list.
        /// </summary>
        public void OpenWorkerLogs()
        {
            var tasks = Context.DbSession.Query<WorkerData>().OrderBy(q => q.Name).ToList().Select(q => new SchedulerItem
            {
                TaskName = q.Name,
                Assembly = q.AssemblyName,
                ClassName = q.ClassName,
                Czestotliwosc = q.Freq,
                StartWeekend = q.RunWeekend,
                Aktywny = q.Active
            }).ToList();
            using (var dialog = new ShowLogsDialog(true, string.Empty, MobConstants.APPLICATION_NAME, tasks) { Context = Context })
            {
                dialog.ShowDialog(this);
            }
        }

        private void NavBar_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            try
            {
                if (e.Link.Item.Tag is Module module)
                {
                    OpenModule(module);
                }
                else if (e.Link.Item.Tag is Type type)
                {
                    OpenConfiguration(type, e.Link.Caption);
                }
                else if (e.Link.Item.Tag is Action open)
                {
                    open();
                }
            }
            catch (Exception ex)
            {
                Context.CloseWaiter();
                Context.AddLogEx("Otwieranie " + e.Link.Caption, ex);
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void MainForm_Shown(object sender, EventArgs e)
        {
            workersTimer.Start();
            Updater = new AppUpdater(this);
            Updater.UpdateApp(false);
        }

        private void WorkersTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                workers?.RunDue();
                workers?.RunKeduImport();
            }
            catch (Exception ex)
            {
                Context.AddLogEx("Zadania w tle", ex);
            }
        }

        private void CascadeItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void CloseAllItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (var child in MdiChildren)
            {
                child.Close();
            }
        }

        private void CloseItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            workersTimer.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private BarButtonItem CreateButton(string caption, RibbonPageGroup group, ItemClickEventHandler handler)
        {
            var item = new BarButtonItem(ribbon.Manager, caption);
            item.ItemClick += handler;
            group.ItemLinks.Add(item);
            return item;
        }

        private void InitializeComponent()
        {
            components = new Container();
            ribbon = new RibbonControl();
            skoroszytPage = new RibbonPage();
            oknaGroup = new RibbonPageGroup();
            programGroup = new RibbonPageGroup();
            ribbonStatusBar = new RibbonStatusBar();
            userItem = new BarStaticItem();
            navBar = new NavBarControl();
            modulesGroup = new NavBarGroup();
            workersTimer = new Timer(components);
            ((ISupportInitialize)ribbon).BeginInit();
            ((ISupportInitialize)navBar).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new RibbonPage[] { skoroszytPage });
            ribbon.StatusBar = ribbonStatusBar;
            // 
            // skoroszytPage
            // 
            skoroszytPage.Groups.AddRange(new RibbonPageGroup[] { oknaGroup, programGroup });
            skoroszytPage.Name = "skoroszytPage";
            skoroszytPage.Text = ModulesName.SKANY;
            // 
            // oknaGroup
            // 
            oknaGroup.Name = "oknaGroup";
            oknaGroup.Text = "Okna";
            CreateButton("Kaskadowo", oknaGroup, CascadeItem_ItemClick);
            CreateButton("Zamknij wszystkie", oknaGroup, CloseAllItem_ItemClick);
            // 
            // programGroup
            // 
            programGroup.Name = "programGroup";
            programGroup.Text = "Program";
            CreateButton("Zamknij program", programGroup, CloseItem_ItemClick);
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.ItemLinks.Add(userItem);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new Size(1200, 30);
            // 
            // navBar
            // 
            navBar.Dock = DockStyle.Left;
            navBar.Groups.Add(modulesGroup);
            navBar.Name = "navBar";
            navBar.Size = new Size(240, 600);
            navBar.LinkClicked += NavBar_LinkClicked;
            // 
            // modulesGroup
            // 
            modulesGroup.Caption = "Moduły";
            modulesGroup.Expanded = true;
            modulesGroup.Name = "modulesGroup";
            // 
            // workersTimer
            // 
            workersTimer.Interval = 60000;
            workersTimer.Tick += WorkersTimer_Tick;
            // 
            // MainForm
            // 
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1200, 800);
            Controls.Add(navBar);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            IsMdiContainer = true;
            Name = "MainForm";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            StartPosition = FormStartPosition.CenterScreen;
            Text = MobConstants.APPLICATION_NAME;
            WindowState = FormWindowState.Maximized;
            Shown += MainForm_Shown;
            FormClosed += MainForm_FormClosed;
            ((ISupportInitialize)ribbon).EndInit();
            ((ISupportInitialize)navBar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
