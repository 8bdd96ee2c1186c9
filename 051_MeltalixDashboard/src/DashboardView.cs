/*
 * Hosts a ribbon form whose widget view shows five dashboard panels. It builds each panel's
 * control on demand, restores the saved arrangement and per-user visibility when the form is first
 * shown, and writes both back when it closes. Init must run before the form is shown, because it
 * sets the user, the context and the two per-user layout paths that the load and save steps read.
 * Panels hidden by saved settings, or whose control is disposed, get an entry in the popup menu.
 * Clicking that entry shows the panel again or builds a new one, and removes the entry.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using NHibernate;
using Common.Functions;
using Common.UI;
using Meltalix.Dashboard.Controls;
using Meltalix.DB;
using Meltalix.Business.ExternalApi;
using Meltalix.Business;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;
using Meltalix.Business.Interfaces;
using System.Collections.Generic;
using Common.Core;
using Common.CRM;
using System.Linq;
using Meltalix.Business.Modules;
using Meltalix.Dashboard.Items;
using Meltalix.App;

namespace Meltalix.Dashboard
{
    public partial class DashboardView : DevExpress.XtraBars.Ribbon.RibbonForm, IModuleLoader
    {
        /// <summary>
        /// Set by Init and passed to every panel's LoadItemData.
        /// </summary>
        Meltalix.DB.Model.Users user;
        SOAPMeltalix soap;
        /// <summary>
        /// Start date handed to the chart, schedule and inbox panels built in QueryControl;
        /// computed once from a date one month before today, so it stays fixed while the form is
        /// open.
        /// </summary>
        readonly DateTime okres;
        /// <summary>
        /// Snapshot of each document's ControlName and visibility, built in Shown; SaveUserLayout
        /// rewrites its Visible flags before serializing it.
        /// </summary>
        private List<DashboardViewItem> view_items;

        public Module Module { get; set; }

        public string NazwaModulu => "Dashboard";

        public ContextApp Context { get; set; }

        public Common.Enums.ModuleType TypModulu => Common.Enums.ModuleType.Outlook;

        string path_to_layout = string.Empty;

        string path_to_layout2 = string.Empty;

        /// <summary>
        /// Part of both layout file names, so changing it means earlier saved files are no longer
        /// found and the designer layout is used.
        /// </summary>
        private readonly int VIEW_VERSION = 1;

        public string HelpUrl { get; set; } = "https://docs.example/wiedza/panel-startowy/";

        public DashboardView()
        {
            okres = CustomDateTime.FirstMonthDay(DateTime.Today.AddMonths(-1));
            InitializeComponent();
            // Subscribed after InitializeComponent because widgetView1 is created there; the view
            // calls this handler to get each document's control.
            widgetView1.QueryControl += WidgetView1_QueryControl;
        }

        public void Init(Meltalix.DB.Model.Users user, ContextApp context)
        {
            this.user = user;
            this.Context = context;
            this.Text += $" [{user.Name}]";

            // Two files per user: the widget view's own XML layout and the serialized visibility
            // list; for example, user ID 7 gives dashboard1_7.xml and dashboardUser1_7.xml.
            path_to_layout = Path.Combine(MobConstants.PROGRAM_DATA_USER_DIR, $"dashboard{VIEW_VERSION}_{user.ID}.xml");
            path_to_layout2 = Path.Combine(MobConstants.PROGRAM_DATA_USER_DIR, $"dashboardUser{VIEW_VERSION}_{user.ID}.xml");

            soap = new SOAPMeltalix();
            MainDashboard.LoadRss(context.DbSession);                
        }


        public void LoadModuleFinish()
        {
        }

        private void LoadLayout2()
        {
            // With no visibility file the list is empty, so every panel keeps its current
            // visibility.
            List<DashboardViewItem> user_settings = File.Exists(path_to_layout2) ? Serialization.DeserializeFile<List<DashboardViewItem>>(path_to_layout2) : new List<DashboardViewItem>();           

            if (File.Exists(path_to_layout))
                widgetView1.RestoreLayoutFromXml(path_to_layout);

            // For each document, loads its data and then applies the saved visibility; an error is
            // reported with the panel's text and the loop continues with the next document.
            foreach (var d in widgetView1.Documents.Cast<Document>())
            {
                try
                {
                    var sw = new System.Diagnostics.Stopwatch();
                    sw.Start();
                    var item = d.Control as IDashboardItem;
                    item.LoadItemData(user, this.Context.DbSession, soap, Context.Vars.EvaEnable);
                    sw.Stop();

                    // Entries are matched by ControlName; a document with no entry is left as it
                    // is.
                    var user_sett = user_settings.FirstOrDefault(q => q.ControlName == d.ControlName);
                    if (user_sett != null)
                    {
                        d.Control.Visible = user_sett.Visible;

                        if (!user_sett.Visible)
                            AddPopupMenuItem(item);
                    }
                }
                catch (Exception ex)
                {
                    CommonDialogs.MessageBoxError(ex, d.Control.Text);
                }
            }
        }

       

        private void SaveLayout()
        {
            widgetView1.SaveLayoutToXml(path_to_layout);
            SaveUserLayout();
        }

        private void SaveUserLayout()
        {
            // Every flag is cleared first, so an entry whose document is no longer in the view is
            // saved as hidden; documents without an entry are not added.
            view_items.ForEach(q => { q.Visible = false; });

            foreach (var d in widgetView1.Documents.Cast<Document>())
            {
                var view_item = view_items.FirstOrDefault(q => q.ControlName == d.ControlName);
                if (view_item != null)
                    view_item.Visible = d.Control.Visible;
            }

            Serialization.SerializeFile(view_items, path_to_layout2);
        }

        /// <summary>
        /// Matches the requesting document by reference against the five designer documents; an
        /// unmatched one gets a plain Control so the view always receives a control.
        /// </summary>
        private void WidgetView1_QueryControl(object sender, QueryControlEventArgs e)
        {
            if (e.Document == rssDashboardViewDocument)
            {
                e.Control = new Controls.RssDashboardView();
            }

            if (e.Document == tipMainViewDocument)
            {
                e.Control = new TipMainView();
            }

            if (e.Document == klienciChartViewDocument)
                e.Control = new KlienciChartView(okres, DateTime.Today);

            if (e.Document == grafikViewDocument)
                e.Control = new GrafikView(okres);

            if (e.Document == inBoxViewDocument)
                e.Control = new InBoxView(okres);

            if (e.Control == null)
                e.Control = new Control();


            // The Disposed hook makes a closed panel reappear as an entry in the popup menu.
            if (e.Control != null)
                e.Control.Disposed += Control_Disposed;
        }

        private void Control_Disposed(object sender, EventArgs e)
        {
            // Only dashboard items get a menu entry; a plain fallback Control is ignored.
            var item = sender as IDashboardItem;
            if (item != null)
                AddPopupMenuItem(item);
        }

        private void AddPopupMenuItem(IDashboardItem item)
        {
            // Caption and Tag are both ViewName, so the click handler can match Tag against
            // document captions and switch cases, and RemoveMenuItem can find the link by caption.
            var itm = new BarButtonItem()
            {
                Caption = item.ViewName,
                Tag = item.ViewName,
            };

            popupMenu1.ItemLinks.Add(itm);
            itm.ItemClick += BarButtonItem2_ItemClick; ;
        }

        private void DashboardView_FormClosed(object sender, FormClosedEventArgs e)
        {
            SaveLayout();
        }

        private void DashboardView_Shown(object sender, EventArgs e)
        {
            // Layout and visibility are applied before the snapshot, so view_items reflects the
            // restored state.
            LoadLayout2();

            view_items = widgetView1.Documents.Select(q => new DashboardViewItem
            {
                ControlName = q.ControlName,
                Visible = q.Control.Visible,

            }).ToList();
        }

        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the current DbCore session rather than the context's session.
            var session = DbCore.GetCurrentSession();

            // An existing document whose caption equals the tag is only made visible again; no new
            // control is built.
            var docc = widgetView1.Documents.FirstOrDefault(q => q.Caption == e.Item.Tag.ToString());

            if (docc != null)
            {
                docc.Control.Visible = true;
                RemoveMenuItem(e.Item.Tag.ToString());
                return;
            }


            IDashboardItem doc = null;

            switch (e.Item.Tag.ToString())
            {
                case "Twoi klienci":
                    // The clients chart covers the last 21 days up to today; the other dated
                    // panels start one month back.
                    doc = new KlienciChartView(DateTime.Today.AddDays(-21), DateTime.Today);
                    break;
                case "Grafik":
                    doc = new GrafikView(DateTime.Today.AddMonths(-1));
                    break;
                case "Aktywność klienta":
                    doc = new InBoxView(DateTime.Today.AddMonths(-1));
                    break;
                case "Kanały RSS":
                    doc = new RssDashboardView();
                    break;
                case "Czy wiesz że...":
                    doc = new TipMainView();
                    break;
            }



            // The menu entry is removed before the new panel loads its data.
            RemoveMenuItem(e.Item.Tag.ToString());

            // The new control gets the same Disposed hook, and its caption is set to ViewName so a
            // later click finds it by caption.
            doc.LoadItemData(user, session, soap);
            (doc as XtraUserControl).Disposed += Control_Disposed;

            (widgetView1.AddDocument(doc as XtraUserControl) as Document).Caption = doc.ViewName;
        }

        private void RemoveMenuItem(string caption)
        {
            // Removes only the first link whose caption equals the given text; no match is
            // ignored.
            var itm = popupMenu1.ItemLinks.FirstOrDefault(q => q.Caption == caption);
            if (itm != null)
                popupMenu1.ItemLinks.Remove(itm);
        }

        private void DashboardView_Load(object sender, EventArgs e)
        {

        }

        #region IModuleLoader
        /// <summary>
        /// Returns null rather than a form; the remaining loader members below do nothing.
        /// </summary>
        public Form StartModule()
        {
            return null;
        }

        public void CreateMenu(string module_name)
        {
        }

        public void InitMenuLang()
        {
        }

        public void AfterLoad()
        {
        }
        #endregion IModuleLoader

    }


}
