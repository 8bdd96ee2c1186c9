using Common.Core.View.Views;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Meltalix.DB;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Stats.View.Modules
{
    /// <summary>
    /// Base of the statistics screens: a filter panel over the chart panel, and ribbon groups to
    /// generate and print the chart and to export it (eksport_group, which the screens add their
    /// export buttons to).
    /// </summary>
    public class WykresBasePanel : BaseModuleView
    {
        protected PanelControl wykresPanel;
        protected GroupControl groupControl1;
        protected DXErrorProvider errorProvider;
        protected RibbonPageGroup wykres_group;
        protected RibbonPageGroup eksport_group;

        public WykresBasePanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds the chart and export groups after the groups the screen made before calling it.
        /// </summary>
        public override void CreateMenu(string module_name)
        {
            wykres_group = CreateGroup(Langs.Stats.GenerujWykres);
            CreateButtonItem(Langs.Stats.GenerujWykres, wykres_group, 30, GenerujWykres_ItemClick);
            eksport_group = CreateGroup(Langs.Stats.Eksport);
            CreateButtonItem(Langs.Stats.Drukuj, eksport_group, 34, Drukuj_ItemClick);
            base.CreateMenu(module_name);
        }

        /// <summary>
        /// For screens whose filters are in the ribbon: the chart takes the whole window.
        /// </summary>
        protected void HideFilterPanel()
        {
            groupControl1.Visible = false;
        }

        /// <summary>
        /// Names of the active users, the people the charts compare.
        /// </summary>
        protected List<string> GetUsers()
        {
            return DataLoaders.UsersActive(Context.DbSession).Select(u => u.Name).ToList();
        }

        protected virtual void GenerateWykres()
        {
        }

        protected virtual void PrintWykres()
        {
        }

        private void GenerujWykres_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerateWykres();
        }

        private void Drukuj_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintWykres();
        }

        private void InitializeComponent()
        {
            wykresPanel = new PanelControl();
            groupControl1 = new GroupControl();
            errorProvider = new DXErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(wykresPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // groupControl1
            // 
            groupControl1.Dock = DockStyle.Top;
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(945, 85);
            groupControl1.Text = Langs.Stats.Filtry;
            // 
            // wykresPanel
            // 
            wykresPanel.Dock = DockStyle.Fill;
            wykresPanel.Name = "wykresPanel";
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // WykresBasePanel
            // 
            Controls.Add(groupControl1);
            groupControl1.BringToFront();
            Controls.Add(wykresPanel);
            wykresPanel.BringToFront();
            Name = "WykresBasePanel";
            ((System.ComponentModel.ISupportInitialize)(wykresPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
        }
    }
}
