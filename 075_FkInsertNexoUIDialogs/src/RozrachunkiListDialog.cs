/*
 * Shows a list of PreliminarzItem records in a grid and returns the one the user picks. The
 * constructor binds the caller's list, and the user either focuses a row and presses OK or
 * double-clicks a row with the left button. Both paths go through SelectItem, which stores the
 * focused row in Rozrachunek and sets DialogResult to OK. Pressing OK with no data row focused
 * only shows a message and leaves the dialog open.
 */
using Common.UI.Dialogs;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Data.ProgramFkItems;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Fk.InsertNexo.UI.Dialogs {
    public class RozrachunkiListDialog : BaseOkCancelDialog {
        /// <summary>
        /// Stays null until SelectItem runs, so callers should read it only after an OK result.
        /// </summary>
        public PreliminarzItem Rozrachunek { get; private set; }

        public RozrachunkiListDialog(List<PreliminarzItem> list)
            : base("Wybierz") {
            InitializeComponent();
            // Must follow InitializeComponent, which sets the binding source to the item type;
            // this replaces it with the caller's list.
            preliminarzItemBindingSource.DataSource = list;
        }

        private void SelectItem() {
            // The as cast gives null rather than throwing if the focused row is not a
            // PreliminarzItem.
            Rozrachunek = rozrachunkiView.GetFocusedRow() as PreliminarzItem;
            DialogResult = DialogResult.OK;
        }

        protected override void OnOkClick() {
            base.OnOkClick();
            // Negative handles mark non-data rows, such as the auto filter row that
            // rozrachunkiView shows, so focusing that row counts as no selection.
            if (rozrachunkiView.FocusedRowHandle < 0) {
                Common.UI.CommonDialogs.MessageBoxInfo("Wybierz rozliczenie");
                return;
            }

            SelectItem();
        }

        private void RozrachunkiView_RowClick(object sender, RowClickEventArgs e) {
            // A left double-click picks the row directly, without pressing OK.
            if (e.Clicks == 2 && e.Button == MouseButtons.Left) {
                SelectItem();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RozrachunkiListDialog));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.rozrachunkiGrid = new Common.Types.CustomGridControl();
            this.preliminarzItemBindingSource = new BindingSource(this.components);
            this.rozrachunkiView = new Common.Types.CustomGridView();
            this.colStatusRozliczenie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzajDok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTytul = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodmiotNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoTerminie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaFakury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colKwotaPozostalo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodmiotNip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodmiotID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rozrachunkiGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.preliminarzItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozrachunkiView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new System.Drawing.Size(1047, 352);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.ExpandCollapseItem.Name = "";
            this.ribbonControl1.Images = null;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1069, 48);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.rozrachunkiGrid);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Padding = new System.Windows.Forms.Padding(1);
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(1047, 352);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // rozrachunkiGrid
            // 
            this.rozrachunkiGrid.DataSource = this.preliminarzItemBindingSource;
            this.rozrachunkiGrid.Location = new System.Drawing.Point(8, 8);
            this.rozrachunkiGrid.MainView = this.rozrachunkiView;
            this.rozrachunkiGrid.MenuManager = this.ribbonControl1;
            this.rozrachunkiGrid.Name = "rozrachunkiGrid";
            this.rozrachunkiGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.kwotaItemTextEdit});
            this.rozrachunkiGrid.Size = new System.Drawing.Size(1031, 336);
            this.rozrachunkiGrid.TabIndex = 4;
            this.rozrachunkiGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.rozrachunkiView});
            // 
            // preliminarzItemBindingSource
            // 
            this.preliminarzItemBindingSource.DataSource = typeof(Meltalix.Data.ProgramFkItems.PreliminarzItem);
            // 
            // rozrachunkiView
            // 
            this.rozrachunkiView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.rozrachunkiView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.rozrachunkiView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 10.7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rozrachunkiView.Appearance.HeaderPanel.Options.UseFont = true;
            this.rozrachunkiView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 10.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rozrachunkiView.Appearance.Row.Options.UseFont = true;
            this.rozrachunkiView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatusRozliczenie,
            this.colRodzajDok,
            this.colDataWystawienia,
            this.colNumerFaktury,
            this.colTytul,
            this.colPodmiotNazwa,
            this.colTerminPlatnosci,
            this.colPoTerminie,
            this.colKwotaFakury,
            this.colKwotaPozostalo,
            this.colDokumentId,
            this.colPodmiotNip,
            this.colPodmiotID,
            this.colKwotaNetto,
            this.colKwotaVat});
            this.rozrachunkiView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.rozrachunkiView.GridControl = this.rozrachunkiGrid;
            this.rozrachunkiView.IndicatorWidth = 55;
            this.rozrachunkiView.Name = "rozrachunkiView";
            this.rozrachunkiView.OptionsView.ShowAutoFilterRow = true;
            this.rozrachunkiView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.rozrachunkiView.OptionsView.ShowGroupPanel = false;
            this.rozrachunkiView.ShowFindRow = true;
            this.rozrachunkiView.RowClick += new RowClickEventHandler(this.RozrachunkiView_RowClick);
            // 
            // colStatusRozliczenie
            // 
            this.colStatusRozliczenie.AppearanceCell.Options.UseTextOptions = true;
            this.colStatusRozliczenie.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatusRozliczenie.AppearanceHeader.Options.UseTextOptions = true;
            this.colStatusRozliczenie.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatusRozliczenie.Caption = "S";
            this.colStatusRozliczenie.FieldName = "StatusRozliczenie";
            this.colStatusRozliczenie.MaxWidth = 70;
            this.colStatusRozliczenie.Name = "colStatusRozliczenie";
            this.colStatusRozliczenie.OptionsColumn.AllowEdit = false;
            this.colStatusRozliczenie.OptionsColumn.ReadOnly = true;
            this.colStatusRozliczenie.ToolTip = "Status";
            this.colStatusRozliczenie.Visible = true;
            this.colStatusRozliczenie.VisibleIndex = 0;
            this.colStatusRozliczenie.Width = 70;
            // 
            // colRodzajDok
            // 
            this.colRodzajDok.AppearanceCell.Options.UseTextOptions = true;
            this.colRodzajDok.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRodzajDok.AppearanceHeader.Options.UseTextOptions = true;
            this.colRodzajDok.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRodzajDok.Caption = "Rodzaj";
            this.colRodzajDok.FieldName = "RodzajDok";
            this.colRodzajDok.Name = "colRodzajDok";
            this.colRodzajDok.OptionsColumn.AllowEdit = false;
            this.colRodzajDok.OptionsColumn.ReadOnly = true;
            this.colRodzajDok.Visible = true;
            this.colRodzajDok.VisibleIndex = 1;
            this.colRodzajDok.Width = 76;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.Caption = "Data powstania";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.OptionsColumn.AllowEdit = false;
            this.colDataWystawienia.OptionsColumn.ReadOnly = true;
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 2;
            this.colDataWystawienia.Width = 99;
            // 
            // colNumerFaktury
            // 
            this.colNumerFaktury.Caption = "Dokument";
            this.colNumerFaktury.FieldName = "NumerFaktury";
            this.colNumerFaktury.Name = "colNumerFaktury";
            this.colNumerFaktury.OptionsColumn.AllowEdit = false;
            this.colNumerFaktury.OptionsColumn.ReadOnly = true;
            this.colNumerFaktury.Visible = true;
            this.colNumerFaktury.VisibleIndex = 3;
            this.colNumerFaktury.Width = 99;
            // 
            // colTytul
            // 
            this.colTytul.Caption = "Tytułem";
            this.colTytul.FieldName = "Tytul";
            this.colTytul.Name = "colTytul";
            this.colTytul.OptionsColumn.AllowEdit = false;
            this.colTytul.OptionsColumn.ReadOnly = true;
            this.colTytul.Visible = true;
            this.colTytul.VisibleIndex = 4;
            this.colTytul.Width = 99;
            // 
            // colPodmiotNazwa
            // 
            this.colPodmiotNazwa.Caption = "Podmiot";
            this.colPodmiotNazwa.FieldName = "PodmiotNazwa";
            this.colPodmiotNazwa.Name = "colPodmiotNazwa";
            this.colPodmiotNazwa.OptionsColumn.AllowEdit = false;
            this.colPodmiotNazwa.OptionsColumn.ReadOnly = true;
            this.colPodmiotNazwa.Visible = true;
            this.colPodmiotNazwa.VisibleIndex = 5;
            this.colPodmiotNazwa.Width = 99;
            // 
            // colTerminPlatnosci
            // 
            this.colTerminPlatnosci.Caption = "Termin";
            this.colTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.colTerminPlatnosci.Name = "colTerminPlatnosci";
            this.colTerminPlatnosci.OptionsColumn.AllowEdit = false;
            this.colTerminPlatnosci.OptionsColumn.ReadOnly = true;
            this.colTerminPlatnosci.Visible = true;
            this.colTerminPlatnosci.VisibleIndex = 6;
            this.colTerminPlatnosci.Width = 99;
            // 
            // colPoTerminie
            // 
            this.colPoTerminie.Caption = "Dni spóźnienie";
            this.colPoTerminie.FieldName = "PoTerminie";
            this.colPoTerminie.Name = "colPoTerminie";
            this.colPoTerminie.OptionsColumn.AllowEdit = false;
            this.colPoTerminie.OptionsColumn.ReadOnly = true;
            this.colPoTerminie.Visible = true;
            this.colPoTerminie.VisibleIndex = 7;
            this.colPoTerminie.Width = 99;
            // 
            // colKwotaFakury
            // 
            this.colKwotaFakury.Caption = "Kwota";
            this.colKwotaFakury.ColumnEdit = this.kwotaItemTextEdit;
            this.colKwotaFakury.FieldName = "KwotaFakury";
            this.colKwotaFakury.Name = "colKwotaFakury";
            this.colKwotaFakury.OptionsColumn.AllowEdit = false;
            this.colKwotaFakury.OptionsColumn.ReadOnly = true;
            this.colKwotaFakury.Visible = true;
            this.colKwotaFakury.VisibleIndex = 8;
            this.colKwotaFakury.Width = 124;
            // 
            // kwotaItemTextEdit
            // 
            this.kwotaItemTextEdit.AutoHeight = false;
            this.kwotaItemTextEdit.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.kwotaItemTextEdit.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.kwotaItemTextEdit.MaskSettings.Set("mask", "c");
            this.kwotaItemTextEdit.MaskSettings.Set("culture", "pl-PL");
            this.kwotaItemTextEdit.Name = "kwotaItemTextEdit";
            this.kwotaItemTextEdit.UseMaskAsDisplayFormat = true;
            // 
            // colKwotaPozostalo
            // 
            this.colKwotaPozostalo.Caption = "Pozostało";
            this.colKwotaPozostalo.ColumnEdit = this.kwotaItemTextEdit;
            this.colKwotaPozostalo.FieldName = "KwotaPozostalo";
            this.colKwotaPozostalo.Name = "colKwotaPozostalo";
            this.colKwotaPozostalo.OptionsColumn.AllowEdit = false;
            this.colKwotaPozostalo.OptionsColumn.ReadOnly = true;
            this.colKwotaPozostalo.Visible = true;
            this.colKwotaPozostalo.VisibleIndex = 9;
            this.colKwotaPozostalo.Width = 110;
            // 
            // colDokumentId
            // 
            this.colDokumentId.FieldName = "DokumentId";
            this.colDokumentId.Name = "colDokumentId";
            this.colDokumentId.OptionsColumn.AllowEdit = false;
            this.colDokumentId.OptionsColumn.ReadOnly = true;
            // 
            // colPodmiotNip
            // 
            this.colPodmiotNip.Caption = "NIP";
            this.colPodmiotNip.FieldName = "PodmiotNip";
            this.colPodmiotNip.Name = "colPodmiotNip";
            this.colPodmiotNip.OptionsColumn.AllowEdit = false;
            this.colPodmiotNip.OptionsColumn.ReadOnly = true;
            // 
            // colPodmiotID
            // 
            this.colPodmiotID.FieldName = "PodmiotID";
            this.colPodmiotID.Name = "colPodmiotID";
            this.colPodmiotID.OptionsColumn.AllowEdit = false;
            this.colPodmiotID.OptionsColumn.ReadOnly = true;
            // 
            // colKwotaNetto
            // 
            this.colKwotaNetto.FieldName = "KwotaNetto";
            this.colKwotaNetto.Name = "colKwotaNetto";
            this.colKwotaNetto.OptionsColumn.AllowEdit = false;
            this.colKwotaNetto.OptionsColumn.ReadOnly = true;
            // 
            // colKwotaVat
            // 
            this.colKwotaVat.FieldName = "KwotaVat";
            this.colKwotaVat.Name = "colKwotaVat";
            this.colKwotaVat.OptionsColumn.AllowEdit = false;
            this.colKwotaVat.OptionsColumn.ReadOnly = true;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1047, 352);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rozrachunkiGrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1037, 342);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // RozrachunkiListDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 478);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("RozrachunkiListDialog.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("RozrachunkiListDialog.IconOptions.Image")));
            this.Name = "RozrachunkiListDialog";
            this.Text = "Rozrachunki";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rozrachunkiGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.preliminarzItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rozrachunkiView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private Common.Types.CustomGridControl rozrachunkiGrid;
        private Common.Types.CustomGridView rozrachunkiView;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource preliminarzItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusRozliczenie;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzajDok;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerFaktury;
        private DevExpress.XtraGrid.Columns.GridColumn colTytul;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiotNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colPoTerminie;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaFakury;
        /// <summary>
        /// One editor shared by both amount columns, showing values with the pl-PL currency mask.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit kwotaItemTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaPozostalo;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentId;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiotNip;
        private DevExpress.XtraGrid.Columns.GridColumn colPodmiotID;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaVat;
    }
}
