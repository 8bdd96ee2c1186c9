/*
 * Builds a per-code registration report for a chosen month and shows it in a read-only grid. On
 * load it creates a PlatnikClass from the database session. The ribbon button opens an options
 * dialog and takes the payer list either from the application or from that PlatnikClass. It then
 * runs ZgloszeniaDlaKodowAnalizer with the month and payers and binds the resulting items to the
 * grid. LoadData's error path disables genBtn, so CreateMenu must run before it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common.Core.View.Views;
using Common.Types;
using Common.UI;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using Zeus.Analizer.Params;
using Zeus.Analizer.View.Dialogs;
using Zeus.Utils;
using Platnik.DB.Items;
using DevExpress.XtraEditors.Controls;
using Zeus.Analizer.Items;

namespace Zeus.Analizer.View.Modules
{
    public class ZgloszeniaDlaKodowModule : BaseGridModuleView
    {
        BarButtonItem genBtn;
        PlatnikClass platnikClass;

        private IContainer components;
        private LayoutControl layoutControl2;
        private LayoutControlGroup Root;
        private BindingSource zgloszeniaDlaKodowItemBindingSource;
        private GridColumn colPlatnikNazwa;
        private GridColumn colKodZgloszenia;
        private GridColumn colDataOd;
        private MonthYearEdit okresEdit;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;

        public ZgloszeniaDlaKodowModule()
        {
            InitializeComponent();
            // The picker shows only month and year (mask "y"), so today's date preselects the
            // current month.
            okresEdit.DateTime = DateTime.Today;

        }

        public override void CreateMenu(string module_name)
        {
            base.CreateMenu(module_name);
            var generateGroup = CreateGroup("Czynności", -1);
            genBtn = CreateButtonItem("Generuj raport", generateGroup, 30, GenerateItem_ItemClick, false, 80, -1);
        }

        protected override void LoadData()
        {
            base.LoadData();
            try
            {
                // The analyzer is always initialised with platnikClass, even when local payers are
                // chosen. If this fails, disabling the button keeps the handler from running with
                // it null.
                platnikClass = new PlatnikClass(Context.DbSession);
            }
            catch (Exception ex)
            {
                genBtn.Enabled = false;
                CommonDialogs.MessageBoxError(ex);
            }
        }


        private void GenerateItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RaportOpcjeDialog dialog = new RaportOpcjeDialog();
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                // Cancelling the dialog returns before the waiter is shown or the grid changes.
                Context.ShowWaiter(null);

                List<PlatnikItem> platnicy;
                if (dialog.PlatnicyLocal)
                    platnicy = KlientPlatnikExt.GetPlatnicyFromApp(Context.DbSession);
                else
                    platnicy = platnikClass.Platnicy;

                var analizer = new ZgloszeniaDlaKodowAnalizer();
                analizer.Init(platnikClass, Context);
                analizer.DoAnalize(new ZgloszeniaDlaKodowParams()
                {
                    DataRaportu  = okresEdit.DateTime,
                    Platnicy = platnicy,
                });

                // Assigning a new list replaces the previous results. The waiter is closed before
                // the empty-result message so it does not cover the box.
                zgloszeniaDlaKodowItemBindingSource.DataSource = analizer.Items;
                Context.CloseWaiter();

                if (analizer.Items.Count == 0)
                {
                    CommonDialogs.MessageBoxInfo("Brak rezultatów w zadanym okresie");
                }
            }
            catch (Exception ex)
            {
                // Closes the waiter on any failure so it is not left on screen.
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid columns are bound to the PlatnikNazwa, KodZgloszenia and DataOd properties of
        /// ZgloszeniaDlaKodowItem, and none of them can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ZgloszeniaDlaKodowModule));
            this.layoutControl2 = new LayoutControl();
            this.okresEdit = new MonthYearEdit();
            this.Root = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.zgloszeniaDlaKodowItemBindingSource = new BindingSource();
            this.colPlatnikNazwa = new GridColumn();
            this.colKodZgloszenia = new GridColumn();
            this.colDataOd = new GridColumn();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.mainGrid)).BeginInit();
            ((ISupportInitialize)(this.mainView)).BeginInit();
            ((ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.ribbon)).BeginInit();
            ((ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize)(this.okresEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.zgloszeniaDlaKodowItemBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Size = new Size(872, 330);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Size = new Size(898, 459);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Size = new Size(878, 336);
            // 
            // mainGrid
            // 
            this.mainGrid.DataSource = this.zgloszeniaDlaKodowItemBindingSource;
            this.mainGrid.Size = new Size(868, 326);
            // 
            // mainView
            // 
            this.mainView.Appearance.HeaderPanel.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.HeaderPanel.Options.UseFont = true;
            this.mainView.Appearance.Row.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.Row.Options.UseFont = true;
            this.mainView.Columns.AddRange(new GridColumn[] {
            this.colPlatnikNazwa,
            this.colKodZgloszenia,
            this.colDataOd});
            this.mainView.OptionsFind.AlwaysVisible = true;
            this.mainView.OptionsView.ShowAutoFilterRow = true;
            this.mainView.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.OptionsView.WaitAnimationOptions = WaitAnimationOptions.Panel;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = ((Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new Point(13, 364);
            this.groupControl1.Size = new Size(872, 82);
            this.groupControl1.TabIndex = 2;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new Point(0, 660);
            this.ribbonStatusBar.Size = new Size(898, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new Size(898, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.okresEdit);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new Point(2, 29);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new Size(868, 51);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // okresEdit
            // 
            this.okresEdit.EditValue = null;
            this.okresEdit.Location = new Point(132, 8);
            this.okresEdit.MenuManager = this.ribbon;
            this.okresEdit.Name = "okresEdit";
            this.okresEdit.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.okresEdit.Properties.Appearance.Options.UseFont = true;
            this.okresEdit.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.okresEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.okresEdit.Properties.Mask.EditMask = "y";
            this.okresEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.okresEdit.Properties.VistaCalendarViewStyle = VistaCalendarViewStyle.YearView;
            this.okresEdit.Size = new Size(196, 34);
            this.okresEdit.StyleController = this.layoutControl2;
            this.okresEdit.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new Size(868, 51);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = VertAlignment.Center;
            this.layoutControlItem1.Control = this.okresEdit;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.MaxSize = new Size(328, 0);
            this.layoutControlItem1.MinSize = new Size(328, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(328, 45);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Miesiąc raportu:";
            this.layoutControlItem1.TextSize = new Size(110, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new Point(328, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new Size(534, 45);
            this.emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // zgloszeniaDlaKodowItemBindingSource
            // 
            this.zgloszeniaDlaKodowItemBindingSource.DataSource = typeof(ZgloszeniaDlaKodowItem);
            // 
            // colPlatnikNazwa
            // 
            this.colPlatnikNazwa.Caption = "Nazwa płatnika";
            this.colPlatnikNazwa.FieldName = "PlatnikNazwa";
            this.colPlatnikNazwa.Name = "colPlatnikNazwa";
            this.colPlatnikNazwa.OptionsColumn.AllowEdit = false;
            this.colPlatnikNazwa.OptionsColumn.ReadOnly = true;
            this.colPlatnikNazwa.Visible = true;
            this.colPlatnikNazwa.VisibleIndex = 0;
            this.colPlatnikNazwa.Width = 342;
            // 
            // colKodZgloszenia
            // 
            this.colKodZgloszenia.Caption = "Kod zgłoszenia";
            this.colKodZgloszenia.FieldName = "KodZgloszenia";
            this.colKodZgloszenia.Name = "colKodZgloszenia";
            this.colKodZgloszenia.OptionsColumn.AllowEdit = false;
            this.colKodZgloszenia.OptionsColumn.ReadOnly = true;
            this.colKodZgloszenia.Visible = true;
            this.colKodZgloszenia.VisibleIndex = 1;
            this.colKodZgloszenia.Width = 240;
            // 
            // colDataOd
            // 
            this.colDataOd.Caption = "Data zgłoszenia";
            this.colDataOd.FieldName = "DataOd";
            this.colDataOd.Name = "colDataOd";
            this.colDataOd.OptionsColumn.AllowEdit = false;
            this.colDataOd.OptionsColumn.ReadOnly = true;
            this.colDataOd.Visible = true;
            this.colDataOd.VisibleIndex = 2;
            this.colDataOd.Width = 241;
            // 
            // ZgloszeniaDlaKodowModule
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(898, 697);
            this.IconOptions.ShowIcon = false;
            this.Name = "ZgloszeniaDlaKodowModule";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "ZgloszeniaDlaKodowModule";
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.mainGrid)).EndInit();
            ((ISupportInitialize)(this.mainView)).EndInit();
            ((ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.ribbon)).EndInit();
            ((ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.okresEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.zgloszeniaDlaKodowItemBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
