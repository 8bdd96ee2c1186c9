namespace Common.Stats.View.Modules
{
    partial class RentownoscReportView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colWydajnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.dataDoEdit = new Common.Types.MonthYearEdit();
            this.dataOdEdit = new Common.Types.MonthYearEdit();
            this.formaOpodatkowaniaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.userEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.raportGrid = new Common.Types.CustomGridControl();
            this.rentownoscItemBindingSource = new System.Windows.Forms.BindingSource();
            this.raportView = new Common.Types.CustomGridView();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokFkZakup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokFkSprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDokFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztPracy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.numberItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEfektywnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPodatekZasadaStr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDokumentyLacznie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztSkanowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztPoprawiania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztRejestracji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztRCP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKosztKsiegowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrzychod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaOpodatkowania = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).BeginInit();
            this.wykresPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaOpodatkowaniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rentownoscItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberItem)).BeginInit();
            this.SuspendLayout();
            // 
            // wykresPanel
            // 
            this.wykresPanel.Controls.Add(this.raportGrid);
            this.wykresPanel.Size = new System.Drawing.Size(1079, 405);
            this.wykresPanel.TabIndex = 2;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = global::Common.Stats.View.Properties.Resources.filtr;
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Size = new System.Drawing.Size(1079, 85);
            this.groupControl1.TabIndex = 0;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 729);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1111, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(1111, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // colWydajnosc
            // 
            this.colWydajnosc.Caption = "Zyskowność";
            this.colWydajnosc.FieldName = "Zyskownosc";
            this.colWydajnosc.Name = "colWydajnosc";
            this.colWydajnosc.OptionsColumn.AllowEdit = false;
            this.colWydajnosc.OptionsColumn.ReadOnly = true;
            this.colWydajnosc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Zyskownosc", "Σ {0:0.##}")});
            this.colWydajnosc.Visible = true;
            this.colWydajnosc.VisibleIndex = 14;
            this.colWydajnosc.Width = 64;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.dataDoEdit);
            this.layoutControl2.Controls.Add(this.dataOdEdit);
            this.layoutControl2.Controls.Add(this.formaOpodatkowaniaEdit);
            this.layoutControl2.Controls.Add(this.userEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 29);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1075, 54);
            this.layoutControl2.TabIndex = 28;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // dataDoEdit
            // 
            this.dataDoEdit.EditValue = null;
            this.dataDoEdit.Location = new System.Drawing.Point(272, 11);
            this.dataDoEdit.MenuManager = this.ribbon;
            this.dataDoEdit.Name = "dataDoEdit";
            this.dataDoEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataDoEdit.Properties.Appearance.Options.UseFont = true;
            this.dataDoEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDoEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDoEdit.Properties.Mask.EditMask = "y";
            this.dataDoEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataDoEdit.Properties.MaskSettings.Set("mask", "y");
            this.dataDoEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dataDoEdit.Size = new System.Drawing.Size(157, 32);
            this.dataDoEdit.StyleController = this.layoutControl2;
            this.dataDoEdit.TabIndex = 29;
            // 
            // dataOdEdit
            // 
            this.dataOdEdit.EditValue = null;
            this.dataOdEdit.Location = new System.Drawing.Point(88, 11);
            this.dataOdEdit.MenuManager = this.ribbon;
            this.dataOdEdit.Name = "dataOdEdit";
            this.dataOdEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dataOdEdit.Properties.Appearance.Options.UseFont = true;
            this.dataOdEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataOdEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataOdEdit.Properties.Mask.EditMask = "y";
            this.dataOdEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataOdEdit.Properties.MaskSettings.Set("mask", "y");
            this.dataOdEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.dataOdEdit.Size = new System.Drawing.Size(152, 32);
            this.dataOdEdit.StyleController = this.layoutControl2;
            this.dataOdEdit.TabIndex = 28;
            // 
            // formaOpodatkowaniaEdit
            // 
            this.formaOpodatkowaniaEdit.Location = new System.Drawing.Point(896, 11);
            this.formaOpodatkowaniaEdit.Name = "formaOpodatkowaniaEdit";
            this.formaOpodatkowaniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.formaOpodatkowaniaEdit.Properties.Appearance.Options.UseFont = true;
            this.formaOpodatkowaniaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.formaOpodatkowaniaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.formaOpodatkowaniaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.formaOpodatkowaniaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name1")});
            this.formaOpodatkowaniaEdit.Properties.DisplayMember = "Value";
            this.formaOpodatkowaniaEdit.Properties.NullText = "";
            this.formaOpodatkowaniaEdit.Properties.PopupSizeable = false;
            this.formaOpodatkowaniaEdit.Properties.ShowFooter = false;
            this.formaOpodatkowaniaEdit.Properties.ShowHeader = false;
            this.formaOpodatkowaniaEdit.Properties.ValueMember = "Id";
            this.formaOpodatkowaniaEdit.Size = new System.Drawing.Size(123, 32);
            this.formaOpodatkowaniaEdit.StyleController = this.layoutControl2;
            this.formaOpodatkowaniaEdit.TabIndex = 27;
            this.formaOpodatkowaniaEdit.EditValueChanged += new System.EventHandler(this.UserEdit_EditValueChanged);
            // 
            // userEdit
            // 
            this.userEdit.Location = new System.Drawing.Point(525, 11);
            this.userEdit.Name = "userEdit";
            this.userEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.userEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.userEdit.Properties.Appearance.Options.UseFont = true;
            this.userEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.userEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.userEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.userEdit.Properties.NullText = "";
            this.userEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.userEdit.Properties.PopupSizeable = false;
            this.userEdit.Size = new System.Drawing.Size(204, 32);
            this.userEdit.StyleController = this.layoutControl2;
            this.userEdit.TabIndex = 25;
            this.userEdit.EditValueChanged += new System.EventHandler(this.UserEdit_EditValueChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.emptySpaceItem1,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1075, 54);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.userEdit;
            this.layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem3.Location = new System.Drawing.Point(429, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 48);
            this.layoutControlItem3.Text = "Użytkownik:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(85, 20);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(1019, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(50, 48);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem5.Control = this.formaOpodatkowaniaEdit;
            this.layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem5.Location = new System.Drawing.Point(729, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(290, 48);
            this.layoutControlItem5.Text = "Forma opodatkowania:";
            this.layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(156, 20);
            this.layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Control = this.dataOdEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(240, 48);
            this.layoutControlItem4.Text = "Okres od:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(66, 20);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.dataDoEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(240, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(189, 48);
            this.layoutControlItem1.Text = "do:";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(21, 20);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // raportGrid
            // 
            this.raportGrid.DataSource = this.rentownoscItemBindingSource;
            this.raportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.raportGrid.Location = new System.Drawing.Point(0, 0);
            this.raportGrid.MainView = this.raportView;
            this.raportGrid.MenuManager = this.ribbon;
            this.raportGrid.Name = "raportGrid";
            this.raportGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.numberItem});
            this.raportGrid.Size = new System.Drawing.Size(1079, 405);
            this.raportGrid.TabIndex = 0;
            this.raportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.raportView});
            // 
            // rentownoscItemBindingSource
            // 
            this.rentownoscItemBindingSource.DataSource = typeof(Common.Stats.Items.RentownoscItem);
            // 
            // raportView
            // 
            this.raportView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.FooterPanel.Options.UseFont = true;
            this.raportView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.HeaderPanel.Options.UseFont = true;
            this.raportView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.raportView.Appearance.Row.Options.UseFont = true;
            this.raportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKontrahent,
            this.colIloscDokFkZakup,
            this.colIloscDokFkSprzedaz,
            this.colIloscDokFk,
            this.colKwota,
            this.colWydajnosc,
            this.colKosztPracy,
            this.colEfektywnosc,
            this.colPodatekZasadaStr,
            this.colUser,
            this.colDokumentyLacznie,
            this.colKosztSkanowania,
            this.colKosztPoprawiania,
            this.colKosztRejestracji,
            this.colKosztRCP,
            this.colKosztKsiegowania,
            this.colPrzychod,
            this.colFormaOpodatkowania});
            this.raportView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            gridFormatRule1.Column = this.colWydajnosc;
            gridFormatRule1.ColumnApplyTo = this.colWydajnosc;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Less;
            formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.raportView.FormatRules.Add(gridFormatRule1);
            this.raportView.GridControl = this.raportGrid;
            this.raportView.IndicatorWidth = 45;
            this.raportView.Name = "raportView";
            this.raportView.OptionsDetail.ShowDetailTabs = false;
            this.raportView.OptionsFind.AlwaysVisible = true;
            this.raportView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.raportView.OptionsSelection.MultiSelect = true;
            this.raportView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.raportView.OptionsView.ShowAutoFilterRow = true;
            this.raportView.OptionsView.ShowDetailButtons = false;
            this.raportView.OptionsView.ShowFooter = true;
            this.raportView.OptionsView.ShowGroupPanel = false;
            this.raportView.ShowFindRow = true;
            this.raportView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.RaportView_PopupMenuShowing);
            // 
            // colKontrahent
            // 
            this.colKontrahent.Caption = "Login FK";
            this.colKontrahent.FieldName = "Klient.PritenoLogin";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.OptionsColumn.AllowEdit = false;
            this.colKontrahent.OptionsColumn.ReadOnly = true;
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 1;
            this.colKontrahent.Width = 64;
            // 
            // colIloscDokFkZakup
            // 
            this.colIloscDokFkZakup.Caption = "Ilość dok. zakup";
            this.colIloscDokFkZakup.FieldName = "DokumentyFkZakup";
            this.colIloscDokFkZakup.Name = "colIloscDokFkZakup";
            this.colIloscDokFkZakup.OptionsColumn.AllowEdit = false;
            this.colIloscDokFkZakup.OptionsColumn.ReadOnly = true;
            this.colIloscDokFkZakup.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DokumentyFkZakup", "Σ {0:0.##}")});
            this.colIloscDokFkZakup.Visible = true;
            this.colIloscDokFkZakup.VisibleIndex = 5;
            this.colIloscDokFkZakup.Width = 64;
            // 
            // colIloscDokFkSprzedaz
            // 
            this.colIloscDokFkSprzedaz.Caption = "Ilość dok. sprzedaż";
            this.colIloscDokFkSprzedaz.FieldName = "DokumentyFkSprzedaz";
            this.colIloscDokFkSprzedaz.Name = "colIloscDokFkSprzedaz";
            this.colIloscDokFkSprzedaz.OptionsColumn.AllowEdit = false;
            this.colIloscDokFkSprzedaz.OptionsColumn.ReadOnly = true;
            this.colIloscDokFkSprzedaz.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DokumentyFkSprzedaz", "Σ {0:0.##}")});
            this.colIloscDokFkSprzedaz.Visible = true;
            this.colIloscDokFkSprzedaz.VisibleIndex = 6;
            this.colIloscDokFkSprzedaz.Width = 64;
            // 
            // colIloscDokFk
            // 
            this.colIloscDokFk.FieldName = "IloscDokFk";
            this.colIloscDokFk.Name = "colIloscDokFk";
            this.colIloscDokFk.OptionsColumn.AllowEdit = false;
            this.colIloscDokFk.OptionsColumn.ReadOnly = true;
            this.colIloscDokFk.Width = 64;
            // 
            // colKwota
            // 
            this.colKwota.Caption = "Kwota zafakturowana";
            this.colKwota.FieldName = "KwotaZafakturowania";
            this.colKwota.Name = "colKwota";
            this.colKwota.OptionsColumn.AllowEdit = false;
            this.colKwota.OptionsColumn.ReadOnly = true;
            this.colKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaZafakturowania", "Σ {0:0.##}")});
            this.colKwota.Visible = true;
            this.colKwota.VisibleIndex = 4;
            this.colKwota.Width = 64;
            // 
            // colKosztPracy
            // 
            this.colKosztPracy.Caption = "Koszt pracy";
            this.colKosztPracy.ColumnEdit = this.numberItem;
            this.colKosztPracy.FieldName = "KosztPracy";
            this.colKosztPracy.Name = "colKosztPracy";
            this.colKosztPracy.OptionsColumn.AllowEdit = false;
            this.colKosztPracy.OptionsColumn.ReadOnly = true;
            this.colKosztPracy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztPracy", "Σ {0:0.##}")});
            this.colKosztPracy.Visible = true;
            this.colKosztPracy.VisibleIndex = 13;
            // 
            // numberItem
            // 
            this.numberItem.AutoHeight = false;
            this.numberItem.Mask.EditMask = "c";
            this.numberItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.numberItem.Mask.UseMaskAsDisplayFormat = true;
            this.numberItem.Name = "numberItem";
            // 
            // colEfektywnosc
            // 
            this.colEfektywnosc.AppearanceCell.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.colEfektywnosc.AppearanceCell.Options.UseFont = true;
            this.colEfektywnosc.AppearanceCell.Options.UseTextOptions = true;
            this.colEfektywnosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEfektywnosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colEfektywnosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEfektywnosc.Caption = "Efektywność";
            this.colEfektywnosc.FieldName = "Efektywnosc";
            this.colEfektywnosc.Name = "colEfektywnosc";
            this.colEfektywnosc.OptionsColumn.AllowEdit = false;
            this.colEfektywnosc.OptionsColumn.ReadOnly = true;
            this.colEfektywnosc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Efektywnosc", "Średnia: {0:0.##}")});
            this.colEfektywnosc.Visible = true;
            this.colEfektywnosc.VisibleIndex = 15;
            this.colEfektywnosc.Width = 64;
            // 
            // colPodatekZasadaStr
            // 
            this.colPodatekZasadaStr.Caption = "Rodzaj działalności";
            this.colPodatekZasadaStr.FieldName = "PodatekZasadaStr";
            this.colPodatekZasadaStr.Name = "colPodatekZasadaStr";
            this.colPodatekZasadaStr.OptionsColumn.AllowEdit = false;
            this.colPodatekZasadaStr.OptionsColumn.ReadOnly = true;
            this.colPodatekZasadaStr.OptionsColumn.ShowInCustomizationForm = false;
            this.colPodatekZasadaStr.Width = 64;
            // 
            // colUser
            // 
            this.colUser.Caption = "Użytkownik";
            this.colUser.FieldName = "Klient.Users.Name";
            this.colUser.Name = "colUser";
            this.colUser.OptionsColumn.AllowEdit = false;
            this.colUser.OptionsColumn.ReadOnly = true;
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 2;
            this.colUser.Width = 79;
            // 
            // colDokumentyLacznie
            // 
            this.colDokumentyLacznie.Caption = "Ilość dokumentów łącznie";
            this.colDokumentyLacznie.FieldName = "DokumentyFk";
            this.colDokumentyLacznie.Name = "colDokumentyLacznie";
            this.colDokumentyLacznie.OptionsColumn.AllowEdit = false;
            this.colDokumentyLacznie.OptionsColumn.ReadOnly = true;
            this.colDokumentyLacznie.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DokumentyFk", "Σ {0:0.##}")});
            this.colDokumentyLacznie.Visible = true;
            this.colDokumentyLacznie.VisibleIndex = 7;
            // 
            // colKosztSkanowania
            // 
            this.colKosztSkanowania.Caption = "Koszt skanowania";
            this.colKosztSkanowania.ColumnEdit = this.numberItem;
            this.colKosztSkanowania.FieldName = "KosztSkanowania";
            this.colKosztSkanowania.Name = "colKosztSkanowania";
            this.colKosztSkanowania.OptionsColumn.AllowEdit = false;
            this.colKosztSkanowania.OptionsColumn.ReadOnly = true;
            this.colKosztSkanowania.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztSkanowania", "Σ {0:0.##}")});
            this.colKosztSkanowania.Visible = true;
            this.colKosztSkanowania.VisibleIndex = 8;
            // 
            // colKosztPoprawiania
            // 
            this.colKosztPoprawiania.Caption = "Koszt poprawiania";
            this.colKosztPoprawiania.ColumnEdit = this.numberItem;
            this.colKosztPoprawiania.FieldName = "KosztPoprawiania";
            this.colKosztPoprawiania.Name = "colKosztPoprawiania";
            this.colKosztPoprawiania.OptionsColumn.AllowEdit = false;
            this.colKosztPoprawiania.OptionsColumn.ReadOnly = true;
            this.colKosztPoprawiania.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztPoprawiania", "Σ {0:0.##}")});
            this.colKosztPoprawiania.Visible = true;
            this.colKosztPoprawiania.VisibleIndex = 9;
            // 
            // colKosztRejestracji
            // 
            this.colKosztRejestracji.Caption = "Koszt rejestracji";
            this.colKosztRejestracji.ColumnEdit = this.numberItem;
            this.colKosztRejestracji.FieldName = "KosztRejestracji";
            this.colKosztRejestracji.Name = "colKosztRejestracji";
            this.colKosztRejestracji.OptionsColumn.AllowEdit = false;
            this.colKosztRejestracji.OptionsColumn.ReadOnly = true;
            this.colKosztRejestracji.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztRejestracji", "Σ {0:0.##}")});
            this.colKosztRejestracji.Visible = true;
            this.colKosztRejestracji.VisibleIndex = 10;
            // 
            // colKosztRCP
            // 
            this.colKosztRCP.Caption = "Koszt z RCP";
            this.colKosztRCP.ColumnEdit = this.numberItem;
            this.colKosztRCP.FieldName = "KosztPracyRCP";
            this.colKosztRCP.Name = "colKosztRCP";
            this.colKosztRCP.OptionsColumn.AllowEdit = false;
            this.colKosztRCP.OptionsColumn.ReadOnly = true;
            this.colKosztRCP.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztPracyRCP", "Σ {0:0.##}")});
            this.colKosztRCP.Visible = true;
            this.colKosztRCP.VisibleIndex = 11;
            // 
            // colKosztKsiegowania
            // 
            this.colKosztKsiegowania.FieldName = "KosztKsiegowania";
            this.colKosztKsiegowania.Name = "colKosztKsiegowania";
            this.colKosztKsiegowania.OptionsColumn.AllowEdit = false;
            this.colKosztKsiegowania.OptionsColumn.ReadOnly = true;
            this.colKosztKsiegowania.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KosztKsiegowania", "Σ {0:0.##}")});
            this.colKosztKsiegowania.Visible = true;
            this.colKosztKsiegowania.VisibleIndex = 12;
            // 
            // colPrzychod
            // 
            this.colPrzychod.Caption = "Przychod";
            this.colPrzychod.FieldName = "Przychod";
            this.colPrzychod.Name = "colPrzychod";
            this.colPrzychod.OptionsColumn.AllowEdit = false;
            this.colPrzychod.OptionsColumn.ReadOnly = true;
            // 
            // colFormaOpodatkowania
            // 
            this.colFormaOpodatkowania.Caption = "Forma opodatkowania";
            this.colFormaOpodatkowania.FieldName = "PodatekDochodowyRodzaj";
            this.colFormaOpodatkowania.Name = "colFormaOpodatkowania";
            this.colFormaOpodatkowania.OptionsColumn.AllowEdit = false;
            this.colFormaOpodatkowania.OptionsColumn.ReadOnly = true;
            this.colFormaOpodatkowania.Visible = true;
            this.colFormaOpodatkowania.VisibleIndex = 3;
            // 
            // RentownoscReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1111, 766);
            this.HelpUrl = "https://help.example/wiedza/raport-rentownosci-klienta/";
            this.IconOptions.ShowIcon = false;
            this.Name = "RentownoscReportView";
            this.Text = "Rentownosc";
            ((System.ComponentModel.ISupportInitialize)(this.wykresPanel)).EndInit();
            this.wykresPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaOpodatkowaniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rentownoscItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.raportView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numberItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Common.Types.CustomGridControl raportGrid;
        private Common.Types.CustomGridView raportView;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDokFkZakup;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDokFkSprzedaz;
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDokFk;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colWydajnosc;
        private DevExpress.XtraGrid.Columns.GridColumn colEfektywnosc;
        private DevExpress.XtraGrid.Columns.GridColumn colPodatekZasadaStr;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private Common.Types.MonthYearEdit dataDoEdit;
        private Common.Types.MonthYearEdit dataOdEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztPracy;
        private DevExpress.XtraEditors.LookUpEdit formaOpodatkowaniaEdit;
        private System.Windows.Forms.BindingSource rentownoscItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDokumentyLacznie;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztSkanowania;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztPoprawiania;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztRejestracji;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztRCP;
        private DevExpress.XtraGrid.Columns.GridColumn colPrzychod;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit numberItem;
        private DevExpress.XtraGrid.Columns.GridColumn colFormaOpodatkowania;
        private DevExpress.XtraGrid.Columns.GridColumn colKosztKsiegowania;
        private DevExpress.XtraEditors.LookUpEdit userEdit;
    }
}
