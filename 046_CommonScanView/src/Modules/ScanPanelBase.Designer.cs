using Common.Core.View.Views;
using Common.Scan.View.Properties;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common.Scan.View.Modules
{
	public partial class ScanPanelBase : BaseGridFkView
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraGrid.GridFormatRule kntExistFormatRule = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleIconSet kntExist = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
			DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanPanelBase));
			DevExpress.XtraSplashScreen.SplashScreenManager loadFv = new DevExpress.XtraSplashScreen.SplashScreenManager(this, null, true, true);
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions searchEditImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject appearance = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
			colQuality = new DevExpress.XtraGrid.Columns.GridColumn();
			qualityPdfItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colStatusKnt = new DevExpress.XtraGrid.Columns.GridColumn();
			colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
			scanDataClassBindingSource = new System.Windows.Forms.BindingSource(components);
			colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			colNrDok = new DevExpress.XtraGrid.Columns.GridColumn();
			colIsPosition = new DevExpress.XtraGrid.Columns.GridColumn();
			colDataDok = new DevExpress.XtraGrid.Columns.GridColumn();
			dateEditItem = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			colDataWplywu = new DevExpress.XtraGrid.Columns.GridColumn();
			colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
			colNetto = new DevExpress.XtraGrid.Columns.GridColumn();
			currencyItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			colVat = new DevExpress.XtraGrid.Columns.GridColumn();
			colBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
			colCzasWprow = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
			colRozp = new DevExpress.XtraGrid.Columns.GridColumn();
			notatkaItem = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			nipItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			notatkaSerwEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
			colPath = new DevExpress.XtraGrid.Columns.GridColumn();
			colSprzedaz = new DevExpress.XtraGrid.Columns.GridColumn();
			colDataSkan = new DevExpress.XtraGrid.Columns.GridColumn();
			layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			eodMojeCheck = new DevExpress.XtraEditors.CheckEdit();
			eodCheck = new DevExpress.XtraEditors.CheckEdit();
			searchEdit = new DevExpress.XtraEditors.ButtonEdit();
			pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			statusLabel = new DevExpress.XtraEditors.LabelControl();
			typDocEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			statusCombo = new DevExpress.XtraEditors.ComboBoxEdit();
			layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			typDocLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
			infoTimer = new System.Windows.Forms.Timer(components);
			menuIcons = new DevExpress.Utils.ImageCollection(components);
			updateWorker = new System.ComponentModel.BackgroundWorker();
			openDocumentsDialog = new System.Windows.Forms.OpenFileDialog();
			downloadFvatMenu = new DevExpress.XtraBars.PopupMenu(components);
			barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			copyFileMenu = new DevExpress.XtraBars.PopupMenu(components);
			barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			scanMenu = new DevExpress.XtraBars.PopupMenu(components);
			barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			loginStatuaLabel = new DevExpress.XtraBars.BarStaticItem();
			colIdKsiegowe = new DevExpress.XtraGrid.Columns.GridColumn();
			colSearch = new DevExpress.XtraGrid.Columns.GridColumn();
			colNotatka = new DevExpress.XtraGrid.Columns.GridColumn();
			colCatalogWeb = new DevExpress.XtraGrid.Columns.GridColumn();
			colNettoOcr = new DevExpress.XtraGrid.Columns.GridColumn();
			colVatOcr = new DevExpress.XtraGrid.Columns.GridColumn();
			colBruttoOcr = new DevExpress.XtraGrid.Columns.GridColumn();
			colIdWeb = new DevExpress.XtraGrid.Columns.GridColumn();
			ksefDownloadMenu = new DevExpress.XtraBars.PopupMenu(components);
			ksefSprzedazItem = new DevExpress.XtraBars.BarButtonItem();
			ksefZakupItem = new DevExpress.XtraBars.BarButtonItem();
			colZrodlo = new DevExpress.XtraGrid.Columns.GridColumn();
			colEodStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			colEODAkceptancji = new DevExpress.XtraGrid.Columns.GridColumn();
			repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(components);
			htmlTemplate1 = new DevExpress.Utils.Html.HtmlTemplate();
			colStatusRozlKb = new DevExpress.XtraGrid.Columns.GridColumn();
			trybyLabel = new DevExpress.XtraBars.BarStaticItem();
			czaspracyLabel = new DevExpress.XtraBars.BarStaticItem();
			((System.ComponentModel.ISupportInitialize)mainGrid).BeginInit();
			((System.ComponentModel.ISupportInitialize)mainView).BeginInit();
			((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
			groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
			((System.ComponentModel.ISupportInitialize)ribbonBarManager).BeginInit();
			((System.ComponentModel.ISupportInitialize)qualityPdfItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)scanDataClassBindingSource).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEditItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)dateEditItem.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)currencyItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemTimeEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)notatkaItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)nipItemEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)notatkaSerwEdit).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
			layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)eodMojeCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)eodCheck.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)searchEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)typDocEdit.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)statusCombo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)typDocLayoutItem).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
			((System.ComponentModel.ISupportInitialize)menuIcons).BeginInit();
			((System.ComponentModel.ISupportInitialize)downloadFvatMenu).BeginInit();
			((System.ComponentModel.ISupportInitialize)copyFileMenu).BeginInit();
			((System.ComponentModel.ISupportInitialize)scanMenu).BeginInit();
			((System.ComponentModel.ISupportInitialize)ksefDownloadMenu).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
			base.SuspendLayout();
			// 
			// mainGrid
			// 
			mainGrid.DataSource = this.scanDataClassBindingSource;
			mainGrid.Location = new System.Drawing.Point(16, 42);
			mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.currencyItem, this.notatkaItem, this.qualityPdfItem, this.repositoryItemTimeEdit1, this.nipItemEdit, this.dateEditItem, this.notatkaSerwEdit, this.repositoryItemMemoEdit1 });
			mainGrid.Size = new System.Drawing.Size(1236, 316);
			mainGrid.TabIndex = 0;
			mainGrid.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(FakturyGrid_FocusedViewChanged);
			mainGrid.MouseClick += new System.Windows.Forms.MouseEventHandler(FakturyGrid_MouseClick);
			// 
			// FakturyView
			// 
			mainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
			mainView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			mainView.Appearance.FooterPanel.Options.UseFont = true;
			mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
			mainView.Appearance.HeaderPanel.Options.UseFont = true;
			mainView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			mainView.Appearance.Row.Options.UseFont = true;
			mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDataSkan, colStatus, colNrDok, colDataDok, colDataWplywu, colNumerDokumentu, colKontrahent, colNetto, colVat, colBrutto, colCzasWprow, colRozp, colPath, colQuality, colSprzedaz, colStatusKnt, colIdKsiegowe, colIsPosition, colSearch, colNotatka, colCatalogWeb, colNettoOcr, colVatOcr, colBruttoOcr, colIdWeb, colZrodlo, colEodStatus, colEODAkceptancji, colStatusRozlKb });
			gridFormatRule1.Column = this.colQuality;
			gridFormatRule1.Name = "Format1";
			formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.GreaterOrEqual;
			formatConditionRuleValue1.Value1 = "80,00";
			gridFormatRule1.Rule = formatConditionRuleValue1;
			gridFormatRule2.Column = this.colQuality;
			gridFormatRule2.Name = "Format2";
			formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Between;
			formatConditionRuleValue2.Value1 = "60";
			formatConditionRuleValue2.Value2 = "79,99";
			gridFormatRule2.Rule = formatConditionRuleValue2;
			gridFormatRule3.Column = this.colQuality;
			gridFormatRule3.Name = "Format3";
			formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Less;
			formatConditionRuleValue3.Value1 = "60";
			gridFormatRule3.Rule = formatConditionRuleValue3;
			kntExistFormatRule.Column = this.colStatusKnt;
			kntExistFormatRule.ColumnApplyTo = this.colKontrahent;
			kntExistFormatRule.Name = "KntExist";
			formatConditionIconSet1.CategoryName = "Symbols";
			formatConditionIconSetIcon1.PredefinedName = "Symbols23_1.png";
			formatConditionIconSetIcon1.Value = new decimal(new int[] { 1, 0, 0, 0 });
			formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
			formatConditionIconSetIcon2.PredefinedName = "Symbols23_2.png";
			formatConditionIconSetIcon2.Value = new decimal(new int[] { 2, 0, 0, 0 });
			formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
			formatConditionIconSetIcon3.PredefinedName = "Symbols23_3.png";
			formatConditionIconSetIcon3.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
			formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
			formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
			formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
			formatConditionIconSet1.Name = "Symbols3Circled";
			formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
			kntExist.IconSet = formatConditionIconSet1;
			kntExistFormatRule.Rule = kntExist;
			this.mainView.FormatRules.Add(gridFormatRule1);
			this.mainView.FormatRules.Add(gridFormatRule2);
			this.mainView.FormatRules.Add(gridFormatRule3);
			this.mainView.FormatRules.Add(kntExistFormatRule);
			this.mainView.IndicatorWidth = 60;
			this.mainView.OptionsFind.AlwaysVisible = true;
			this.mainView.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
			this.mainView.OptionsSelection.MultiSelect = true;
			this.mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.mainView.OptionsView.RowAutoHeight = true;
			this.mainView.OptionsView.ShowAutoFilterRow = true;
			this.mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.mainView.OptionsView.ShowFooter = true;
			this.mainView.OptionsView.ShowGroupPanel = false;
			this.mainView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(FakturyView_RowClick);
			this.mainView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(FakturyView_CustomDrawCell);
			this.mainView.CustomDrawRowFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(FakturyView_CustomDrawRowFooterCell);
			this.mainView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(FakturyView_RowCellStyle);
			this.mainView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(FakturyView_PopupMenuShowing);
			this.mainView.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(FakturyView_CustomSummaryCalculate);
			this.mainView.KeyUp += new System.Windows.Forms.KeyEventHandler(FakturyView_KeyUp);
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.CaptionImageOptions.Image = (System.Drawing.Image)resources.GetObject("groupControl1.CaptionImageOptions.Image");
			this.groupControl1.Controls.Add(this.layoutControl2);
			this.groupControl1.Location = new System.Drawing.Point(16, 379);
			this.groupControl1.Size = new System.Drawing.Size(1236, 109);
			this.groupControl1.TabIndex = 2;
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.BackColor = System.Drawing.Color.White;
			this.ribbonStatusBar.ItemLinks.Add(this.loginStatuaLabel);
			this.ribbonStatusBar.ItemLinks.Add(this.czaspracyLabel);
			this.ribbonStatusBar.ItemLinks.Add(this.trybyLabel);
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 705);
			this.ribbonStatusBar.Size = new System.Drawing.Size(1268, 37);
			// 
			// ribbon
			// 
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.loginStatuaLabel, this.ksefSprzedazItem, this.ksefZakupItem, this.trybyLabel, this.czaspracyLabel });
			this.ribbon.MaxItemId = 7;
			this.ribbon.Size = new System.Drawing.Size(1268, 201);
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			// 
			// ribbonBarManager
			// 
			this.ribbonBarManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.barButtonItem1, this.barButtonItem2, this.barButtonItem3, this.barButtonItem4, this.barButtonItem5, this.barButtonItem6, this.barButtonItem7, this.barButtonItem8, this.barButtonItem9 });
			this.ribbonBarManager.MaxItemId = 9;
			// 
			// colQuality
			// 
			this.colQuality.Caption = "Jakość skanu";
			this.colQuality.ColumnEdit = this.qualityPdfItem;
			this.colQuality.FieldName = "DaneFaktury.RecognizeQuality";
			this.colQuality.Name = "colQuality";
			this.colQuality.OptionsColumn.AllowEdit = false;
			this.colQuality.OptionsColumn.ReadOnly = true;
			this.colQuality.Width = 50;
			// 
			// qualityPdfItem
			// 
			this.qualityPdfItem.AutoHeight = false;
			this.qualityPdfItem.Mask.EditMask = "P2";
			this.qualityPdfItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.qualityPdfItem.Mask.UseMaskAsDisplayFormat = true;
			this.qualityPdfItem.Name = "qualityPdfItem";
			// 
			// colStatusKnt
			// 
			this.colStatusKnt.Caption = "Status kontrahenta";
			this.colStatusKnt.FieldName = "KontrahentStatus";
			this.colStatusKnt.Name = "colStatusKnt";
			this.colStatusKnt.OptionsColumn.AllowEdit = false;
			this.colStatusKnt.OptionsColumn.ReadOnly = true;
			// 
			// colKontrahent
			// 
			this.colKontrahent.Caption = "Kontrahent";
			this.colKontrahent.FieldName = "Faktura.Kontrahent.NIP";
			this.colKontrahent.Name = "colKontrahent";
			this.colKontrahent.OptionsColumn.AllowEdit = false;
			this.colKontrahent.OptionsColumn.ReadOnly = true;
			this.colKontrahent.Visible = true;
			this.colKontrahent.VisibleIndex = 7;
			this.colKontrahent.Width = 84;
			// 
			// loadFv
			// 
			loadFv.ClosingDelay = 500;
			// 
			// scanDataClassBindingSource
			// 
			this.scanDataClassBindingSource.DataSource = typeof(ScanDataClass);
			// 
			// colStatus
			// 
			this.colStatus.Caption = "Status";
			this.colStatus.FieldName = "DaneFaktury.Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.OptionsColumn.AllowEdit = false;
			this.colStatus.OptionsColumn.ReadOnly = true;
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 2;
			this.colStatus.Width = 84;
			// 
			// colNrDok
			// 
			this.colNrDok.Caption = "Numer dokumentu";
			this.colNrDok.FieldName = "Faktura.NrFaktury.NrFaktury";
			this.colNrDok.Name = "colNrDok";
			this.colNrDok.OptionsColumn.AllowEdit = false;
			this.colNrDok.OptionsColumn.ReadOnly = true;
			this.colNrDok.Visible = true;
			this.colNrDok.VisibleIndex = 3;
			this.colNrDok.Width = 84;
			// 
			// colIsPosition
			// 
			this.colIsPosition.Caption = "Pozycje";
			this.colIsPosition.FieldName = "IsPosition";
			this.colIsPosition.Name = "colIsPosition";
			this.colIsPosition.OptionsColumn.AllowEdit = false;
			this.colIsPosition.OptionsColumn.ReadOnly = true;
			// 
			// colDataDok
			// 
			this.colDataDok.Caption = "Data dokumentu";
			this.colDataDok.ColumnEdit = this.dateEditItem;
			this.colDataDok.FieldName = "DataDokumentu";
			this.colDataDok.Name = "colDataDok";
			this.colDataDok.OptionsColumn.AllowEdit = false;
			this.colDataDok.OptionsColumn.ReadOnly = true;
			this.colDataDok.Visible = true;
			this.colDataDok.VisibleIndex = 4;
			this.colDataDok.Width = 84;
			// 
			// dateEditItem
			// 
			this.dateEditItem.AutoHeight = false;
			this.dateEditItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditItem.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEditItem.Mask.EditMask = "dd-MM-yyyy";
			this.dateEditItem.Name = "dateEditItem";
			// 
			// colDataWplywu
			// 
			this.colDataWplywu.Caption = "Data operacji";
			this.colDataWplywu.ColumnEdit = this.dateEditItem;
			this.colDataWplywu.FieldName = "DataWplywu";
			this.colDataWplywu.Name = "colDataWplywu";
			this.colDataWplywu.OptionsColumn.AllowEdit = false;
			this.colDataWplywu.OptionsColumn.ReadOnly = true;
			this.colDataWplywu.Visible = true;
			this.colDataWplywu.VisibleIndex = 5;
			this.colDataWplywu.Width = 84;
			// 
			// colNumerDokumentu
			// 
			this.colNumerDokumentu.Caption = "Nr. dokumentu (program FK)";
			this.colNumerDokumentu.FieldName = "NumerDokumentu";
			this.colNumerDokumentu.Name = "colNumerDokumentu";
			this.colNumerDokumentu.OptionsColumn.AllowEdit = false;
			this.colNumerDokumentu.OptionsColumn.ReadOnly = true;
			this.colNumerDokumentu.Visible = true;
			this.colNumerDokumentu.VisibleIndex = 6;
			this.colNumerDokumentu.Width = 84;
			// 
			// colNetto
			// 
			this.colNetto.Caption = "Netto";
			this.colNetto.ColumnEdit = this.currencyItem;
			this.colNetto.FieldName = "Netto";
			this.colNetto.Name = "colNetto";
			this.colNetto.OptionsColumn.AllowEdit = false;
			this.colNetto.OptionsColumn.ReadOnly = true;
			this.colNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Netto", "{0:n2}")});
			this.colNetto.Visible = true;
			this.colNetto.VisibleIndex = 8;
			this.colNetto.Width = 84;
			// 
			// currencyItem
			// 
			this.currencyItem.AutoHeight = false;
			this.currencyItem.Mask.EditMask = "c2";
			this.currencyItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.currencyItem.Mask.UseMaskAsDisplayFormat = true;
			this.currencyItem.Name = "currencyItem";
			// 
			// colVat
			// 
			this.colVat.Caption = "VAT";
			this.colVat.ColumnEdit = this.currencyItem;
			this.colVat.FieldName = "Vat";
			this.colVat.Name = "colVat";
			this.colVat.OptionsColumn.AllowEdit = false;
			this.colVat.OptionsColumn.ReadOnly = true;
			this.colVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Vat", "{0:n2}")});
			this.colVat.Visible = true;
			this.colVat.VisibleIndex = 9;
			this.colVat.Width = 84;
			// 
			// colBrutto
			// 
			this.colBrutto.Caption = "Brutto";
			this.colBrutto.ColumnEdit = this.currencyItem;
			this.colBrutto.FieldName = "Brutto";
			this.colBrutto.Name = "colBrutto";
			this.colBrutto.OptionsColumn.AllowEdit = false;
			this.colBrutto.OptionsColumn.ReadOnly = true;
			this.colBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Brutto", "{0:n2}")});
			this.colBrutto.Visible = true;
			this.colBrutto.VisibleIndex = 10;
			this.colBrutto.Width = 84;
			// 
			// colCzasWprow
			// 
			this.colCzasWprow.Caption = "Czas wprow. (mm:ss)";
			this.colCzasWprow.ColumnEdit = this.repositoryItemTimeEdit1;
			this.colCzasWprow.FieldName = "CzasWprowadzania";
			this.colCzasWprow.Name = "colCzasWprow";
			this.colCzasWprow.OptionsColumn.AllowEdit = false;
			this.colCzasWprow.OptionsColumn.ReadOnly = true;
			this.colCzasWprow.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "CzasWprowadzania", "{0:mm:ss}", "1")});
			this.colCzasWprow.Tag = "1";
			this.colCzasWprow.Visible = true;
			this.colCzasWprow.VisibleIndex = 12;
			this.colCzasWprow.Width = 133;
			// 
			// repositoryItemTimeEdit1
			// 
			this.repositoryItemTimeEdit1.AutoHeight = false;
			this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemTimeEdit1.Mask.EditMask = "mm:ss";
			this.repositoryItemTimeEdit1.Mask.UseMaskAsDisplayFormat = true;
			this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
			// 
			// colRozp
			// 
			this.colRozp.Caption = "% rozp.";
			this.colRozp.FieldName = "ProcentRozpoznania";
			this.colRozp.Name = "colRozp";
			this.colRozp.OptionsColumn.AllowEdit = false;
			this.colRozp.OptionsColumn.ReadOnly = true;
			this.colRozp.Width = 91;
			// 
			// notatkaItem
			// 
			this.notatkaItem.AutoHeight = false;
			this.notatkaItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.notatkaItem.Name = "notatkaItem";
			this.notatkaItem.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(NotatkaItem_CloseUp);
			// 
			// nipItemEdit
			// 
			this.nipItemEdit.AutoHeight = false;
			this.nipItemEdit.Name = "nipItemEdit";
			// notatkaSerwEdit
			this.notatkaSerwEdit.AutoHeight = false;
			this.notatkaSerwEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.notatkaSerwEdit.Name = "notatkaSerwEdit";
			this.notatkaSerwEdit.ReadOnly = true;
			this.notatkaSerwEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(NotatkaSerwEdit_CloseUp);
			// 
			// colPath
			// 
			this.colPath.Caption = "Ścieżka do pliku";
			this.colPath.FieldName = "DaneFaktury.PdfName";
			this.colPath.Name = "colPath";
			this.colPath.OptionsColumn.AllowEdit = false;
			this.colPath.OptionsColumn.ReadOnly = true;
			// 
			// colSprzedaz
			//
			this.colSprzedaz.Caption = "Rodzaj faktury";
			this.colSprzedaz.FieldName = "DaneFaktury.TypeDoc";
			this.colSprzedaz.Name = "colSprzedaz";
			this.colSprzedaz.OptionsColumn.AllowEdit = false;
			this.colSprzedaz.OptionsColumn.ReadOnly = true;
			//
			// colDataSkan
			//
			this.colDataSkan.Caption = "Data skanowania";
			this.colDataSkan.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
			this.colDataSkan.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colDataSkan.FieldName = "DaneFaktury.DataSkanowania";
			this.colDataSkan.Name = "colDataSkan";
			this.colDataSkan.OptionsColumn.AllowEdit = false;
			this.colDataSkan.OptionsColumn.ReadOnly = true;
			this.colDataSkan.Visible = true;
			this.colDataSkan.VisibleIndex = 1;
			this.colDataSkan.Width = 113;
			// 
			// layoutControl2
			// 
			this.layoutControl2.AutoScroll = false;
			layoutControl2.Controls.Add(this.eodMojeCheck);
			layoutControl2.Controls.Add(this.eodCheck);
			layoutControl2.Controls.Add(this.searchEdit);
			layoutControl2.Controls.Add(this.pictureEdit1);
			layoutControl2.Controls.Add(this.statusLabel);
			layoutControl2.Controls.Add(this.typDocEdit);
			layoutControl2.Controls.Add(this.statusCombo);
			layoutControl2.Dock = DockStyle.Fill;
			layoutControl2.Location = new System.Drawing.Point(2, 29);
			layoutControl2.Name = "layoutControl2";
			layoutControl2.Root = this.layoutControlGroup1;
			layoutControl2.Size = new System.Drawing.Size(1232, 78);
			layoutControl2.TabIndex = 0;
			layoutControl2.Text = "layoutControl2";
			// 
			// eodMojeCheck
			// 
			eodMojeCheck.Location = new System.Drawing.Point(1044, 12);
			eodMojeCheck.MenuManager = ribbon;
			eodMojeCheck.Name = "eodMojeCheck";
			eodMojeCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			eodMojeCheck.Properties.Appearance.Options.UseFont = true;
			eodMojeCheck.Properties.Caption = "EOD - moje dokumenty";
			eodMojeCheck.Size = new System.Drawing.Size(172, 22);
			eodMojeCheck.StyleController = layoutControl2;
			eodMojeCheck.TabIndex = 28;
			eodMojeCheck.CheckedChanged += new System.EventHandler(StatusCombo_SelectedIndexChanged);
			// 
			// eodCheck
			// 
			eodCheck.Location = new System.Drawing.Point(857, 12);
			eodCheck.MenuManager = ribbon;
			eodCheck.Name = "eodCheck";
			eodCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			eodCheck.Properties.Appearance.Options.UseFont = true;
			eodCheck.Properties.Caption = "Tylko dokumenty EOD";
			eodCheck.Size = new System.Drawing.Size(181, 22);
			eodCheck.StyleController = layoutControl2;
			eodCheck.TabIndex = 27;
			eodCheck.CheckedChanged += new System.EventHandler(StatusCombo_SelectedIndexChanged);
			// 
			// searchEdit
			// 
			searchEdit.Location = new System.Drawing.Point(658, 6);
			searchEdit.MenuManager = ribbon;
			searchEdit.Name = "searchEdit";
			searchEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			searchEdit.Properties.Appearance.Options.UseFont = true;
			searchEditImageOptions.Image = Resources.usuń_wybrane_pozycje_;
			searchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, searchEditImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance, appearanceHovered, appearancePressed, appearanceDisabled, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			searchEdit.Properties.ReadOnly = true;
			searchEdit.Size = new System.Drawing.Size(193, 32);
			searchEdit.StyleController = layoutControl2;
			searchEdit.TabIndex = 26;
			searchEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(SearchEdit_ButtonClick);
			// 
			// pictureEdit1
			// 
			pictureEdit1.EditValue = Resources.i_16x16_1;
			pictureEdit1.Location = new System.Drawing.Point(6, 46);
			pictureEdit1.Name = "pictureEdit1";
			pictureEdit1.Properties.AllowFocused = false;
			pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			pictureEdit1.Properties.ReadOnly = true;
			pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			pictureEdit1.Properties.ShowMenu = false;
			pictureEdit1.Size = new System.Drawing.Size(23, 26);
			pictureEdit1.StyleController = layoutControl2;
			pictureEdit1.TabIndex = 24;
			pictureEdit1.ToolTip = "Informacje";
			// 
			// statusLabel
			// 
			statusLabel.Appearance.Font = new System.Drawing.Font("Nunito", 8.999999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			statusLabel.Appearance.ForeColor = System.Drawing.Color.Blue;
			statusLabel.Appearance.Options.UseFont = true;
			statusLabel.Appearance.Options.UseForeColor = true;
			statusLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			statusLabel.Location = new System.Drawing.Point(35, 50);
			statusLabel.Name = "statusLabel";
			statusLabel.Size = new System.Drawing.Size(1191, 17);
			statusLabel.StyleController = layoutControl2;
			statusLabel.TabIndex = 25;
			statusLabel.Text = "[Informacje]";
			// 
			// typDocEdit
			// 
			typDocEdit.EditValue = "WSZYSTKIE";
			typDocEdit.Location = new System.Drawing.Point(391, 6);
			typDocEdit.Name = "typDocEdit";
			typDocEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			typDocEdit.Properties.Appearance.Options.UseFont = true;
			typDocEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Nunito", 9.749998F);
			typDocEdit.Properties.AppearanceDisabled.Options.UseFont = true;
			typDocEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			typDocEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			typDocEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Nunito", 9.749998F);
			typDocEdit.Properties.AppearanceFocused.Options.UseFont = true;
			typDocEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Nunito", 9.749998F);
			typDocEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
			typDocEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			typDocEdit.Properties.Items.AddRange(new object[] { "WSZYSTKIE", "ZAKUP", "SPRZEDAŻ"});
			typDocEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			typDocEdit.Size = new System.Drawing.Size(194, 32);
			typDocEdit.StyleController = layoutControl2;
			typDocEdit.TabIndex = 23;
			typDocEdit.SelectedIndexChanged += new System.EventHandler(StatusCombo_SelectedIndexChanged);
			// 
			// statusCombo
			// 
			statusCombo.EditValue = "Wszystkie";
			statusCombo.Location = new System.Drawing.Point(52, 6);
			statusCombo.Name = "statusCombo";
			statusCombo.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			statusCombo.Properties.Appearance.Options.UseFont = true;
			statusCombo.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Nunito", 9.749998F);
			statusCombo.Properties.AppearanceDisabled.Options.UseFont = true;
			statusCombo.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			statusCombo.Properties.AppearanceDropDown.Options.UseFont = true;
			statusCombo.Properties.AppearanceFocused.Font = new System.Drawing.Font("Nunito", 9.749998F);
			statusCombo.Properties.AppearanceFocused.Options.UseFont = true;
			statusCombo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Nunito", 9.749998F);
			statusCombo.Properties.AppearanceReadOnly.Options.UseFont = true;
			statusCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			statusCombo.Properties.Items.AddRange(new object[] { "Wszystkie", "Nowy", "Zatwierdzone", "Poprawiony"});
			statusCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			statusCombo.Size = new System.Drawing.Size(222, 32);
			statusCombo.StyleController = layoutControl2;
			statusCombo.TabIndex = 21;
			statusCombo.SelectedIndexChanged += new System.EventHandler(StatusCombo_SelectedIndexChanged);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
			this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.typDocLayoutItem, this.layoutControlItem3, this.layoutControlItem4, this.emptySpaceItem1, this.layoutControlItem2, this.layoutControlItem5, this.layoutControlItem6});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
			this.layoutControlGroup1.Size = new System.Drawing.Size(1232, 78);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.statusCombo;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.MaxSize = new System.Drawing.Size(274, 0);
			this.layoutControlItem1.MinSize = new System.Drawing.Size(274, 40);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(274, 40);
			this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem1.Text = "Status:";
			this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem1.TextSize = new System.Drawing.Size(41, 18);
			this.layoutControlItem1.TextToControlDistance = 5;
			// 
			// typDocLayoutItem
			// 
			this.typDocLayoutItem.Control = this.typDocEdit;
			this.typDocLayoutItem.Location = new System.Drawing.Point(274, 0);
			this.typDocLayoutItem.MaxSize = new System.Drawing.Size(311, 0);
			this.typDocLayoutItem.MinSize = new System.Drawing.Size(311, 40);
			this.typDocLayoutItem.Name = "typDocLayoutItem";
			this.typDocLayoutItem.Size = new System.Drawing.Size(311, 40);
			this.typDocLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.typDocLayoutItem.Text = "Typ dokumentu:";
			this.typDocLayoutItem.TextSize = new System.Drawing.Size(95, 18);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem3.Control = this.statusLabel;
			this.layoutControlItem3.Location = new System.Drawing.Point(29, 40);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(1197, 32);
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem4.Control = this.pictureEdit1;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 40);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(29, 32);
			this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem4.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(1216, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(10, 40);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.searchEdit;
			this.layoutControlItem2.Location = new System.Drawing.Point(585, 0);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(266, 0);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(266, 40);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(266, 40);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.Text = "Filtr treści:";
			this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(62, 18);
			this.layoutControlItem2.TextToControlDistance = 5;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem5.Control = this.eodCheck;
			this.layoutControlItem5.Location = new System.Drawing.Point(851, 0);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(187, 30);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(187, 30);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(187, 40);
			this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem6.Control = this.eodMojeCheck;
			this.layoutControlItem6.Location = new System.Drawing.Point(1038, 0);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new System.Drawing.Size(178, 40);
			this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem6.TextVisible = false;
			// 
			// infoTimer
			// 
			this.infoTimer.Interval = 1000;
			this.infoTimer.Tick += new System.EventHandler(InfoTimer_Tick);
			// 
			// menuIcons
			// 
			this.menuIcons.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("menuIcons.ImageStream");
			this.menuIcons.Images.SetKeyName(0, "dokument nieczytelny_.png");
			this.menuIcons.Images.SetKeyName(1, "otwórz plik dokumentu_.png");
			this.menuIcons.Images.SetKeyName(2, "kopiuj sciezke dok_.png");
			this.menuIcons.Images.SetKeyName(3, "przejdz do katalogu skanowania_.png");
			this.menuIcons.Images.SetKeyName(4, "usuń zaznaczone_.png");
			this.menuIcons.Images.SetKeyName(5, "PoprawDokument.png");
			this.menuIcons.Images.SetKeyName(6, "dok nie do księgowania_1.png");
			this.menuIcons.Images.SetKeyName(7, "wyslij dokument poczta_.png");
			this.menuIcons.Images.SetKeyName(8, "CofnijZatwierdzenie.png");
			this.menuIcons.Images.SetKeyName(9, "przenies_do_innego_klienta_16x16 .png");
			this.menuIcons.Images.SetKeyName(10, "Sprawdz status podatnika_.png");
			this.menuIcons.Images.SetKeyName(11, "ikona zapisz w wybranej lokalizacji.png");
			this.menuIcons.Images.SetKeyName(12, "drukuj zaznaczone__.png");
			this.menuIcons.Images.SetKeyName(13, "usun permanentnie.png");
			this.menuIcons.Images.SetKeyName(14, "otwórz w oknie OPTIMY_.png");
			this.menuIcons.Images.SetKeyName(15, "przypisz kategorie_.png");
			this.menuIcons.Images.SetKeyName(16, "człowiek_1.png");
			this.menuIcons.Images.SetKeyName(17, "ikona notatka.png");
			this.menuIcons.Images.SetKeyName(18, "ikona zdarzenie crm.png");
			this.menuIcons.Images.SetKeyName(19, "pobierz_plik_ponownie 16x16.png");
			// 
			// updateWorker
			// 
			this.updateWorker.WorkerSupportsCancellation = true;
			this.updateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(UpdateWorker_DoWork);
			// 
			// openDocumentsDialog
			// 
			this.openDocumentsDialog.Filter = "Plik PDF(*pdf)|*.pdf|Plik grafiki|*.jpg; *.jpeg; *.tiff; *.tif; *.png";
			this.openDocumentsDialog.Multiselect = true;
			// 
			// downloadFvatMenu
			// 
			this.downloadFvatMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
			this.downloadFvatMenu.Manager = this.ribbonBarManager;
			this.downloadFvatMenu.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			this.downloadFvatMenu.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.downloadFvatMenu.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.downloadFvatMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.downloadFvatMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.downloadFvatMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.downloadFvatMenu.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.downloadFvatMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.downloadFvatMenu.Name = "downloadFvatMenu";
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Pobierz lokalnie";
			this.barButtonItem1.Id = 0;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += TwainScanItem_ItemClick;
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.Caption = "Pobierz z chmury";
			this.barButtonItem2.Id = 1;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.ItemClick += WiaScanItem_ItemClick;
			// 
			// barButtonItem9
			// 
			this.barButtonItem9.Caption = "Pobierz z chmury wg. dat";
			this.barButtonItem9.Id = 8;
			this.barButtonItem9.Name = "barButtonItem9";
			this.barButtonItem9.ItemClick += BarButtonItem9_ItemClick;
			// 
			// barButtonItem8
			// 
			this.barButtonItem8.Caption = "Pobierz z EVA";
			this.barButtonItem8.Id = 7;
			this.barButtonItem8.Name = "barButtonItem8";
			this.barButtonItem8.ItemClick += BarButtonItem8_ItemClick;
			// 
			// copyFileMenu
			// 
			this.copyFileMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5)});
			this.copyFileMenu.Manager = this.ribbonBarManager;
			this.copyFileMenu.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.copyFileMenu.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.copyFileMenu.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.copyFileMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.copyFileMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.copyFileMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.copyFileMenu.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.copyFileMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.copyFileMenu.Name = "copyFileMenu";
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "Faktury jednostronnicowe";
			this.barButtonItem3.Id = 2;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.ItemClick += BarButtonItem1_ItemClick;
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "Faktury wielostronnicowe";
			this.barButtonItem4.Id = 3;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.ItemClick += BarButtonItem2_ItemClick;
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "Faktury pisane ręcznie";
			this.barButtonItem5.Id = 4;
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += BarButtonItem3_ItemClick;
			// 
			// scanMenu
			// 
			this.scanMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6), new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7)});
			this.scanMenu.Manager = this.ribbonBarManager;
			this.scanMenu.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.scanMenu.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.scanMenu.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.scanMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.scanMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.scanMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.scanMenu.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.scanMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.scanMenu.Name = "scanMenu";
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.Caption = "Zakup";
			this.barButtonItem6.Id = 5;
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.Tag = "false";
			this.barButtonItem6.ItemClick += ItemScan_ItemClick;
			// 
			// barButtonItem7
			// 
			this.barButtonItem7.Caption = "Sprzedaż";
			this.barButtonItem7.Id = 6;
			this.barButtonItem7.Name = "barButtonItem7";
			this.barButtonItem7.Tag = "true";
			this.barButtonItem7.ItemClick += ItemScan_ItemClick;
			// 
			// loginStatuaLabel
			// 
			this.loginStatuaLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.loginStatuaLabel.Caption = "Zaloguj do FK";
			this.loginStatuaLabel.Id = 1;
			this.loginStatuaLabel.ItemAppearance.Disabled.ForeColor = System.Drawing.Color.White;
			this.loginStatuaLabel.ItemAppearance.Disabled.Options.UseForeColor = true;
			this.loginStatuaLabel.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.White;
			this.loginStatuaLabel.ItemAppearance.Hovered.Options.UseForeColor = true;
			this.loginStatuaLabel.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
			this.loginStatuaLabel.ItemAppearance.Normal.Options.UseForeColor = true;
			this.loginStatuaLabel.Name = "loginStatuaLabel";
			// 
			// colIdKsiegowe
			// 
			this.colIdKsiegowe.Caption = "Id księgowe";
			this.colIdKsiegowe.FieldName = "IdKsiegowe";
			this.colIdKsiegowe.Name = "colIdKsiegowe";
			this.colIdKsiegowe.OptionsColumn.AllowEdit = false;
			this.colIdKsiegowe.OptionsColumn.ReadOnly = true;
			// 
			// colSearch
			// 
			this.colSearch.Name = "colSearch";
			this.colSearch.OptionsColumn.AllowEdit = false;
			this.colSearch.OptionsColumn.ReadOnly = true;
			// 
			// colNotatka
			// 
			this.colNotatka.Caption = "Notatka";
			this.colNotatka.ColumnEdit = this.notatkaItem;
			this.colNotatka.FieldName = "DaneFaktury.Notatka";
			this.colNotatka.Name = "colNotatka";
			// 
			// colCatalogWeb
			// 
			this.colCatalogWeb.Caption = "Kategoria Web";
			this.colCatalogWeb.FieldName = "KatalogWeb";
			this.colCatalogWeb.Name = "colCatalogWeb";
			this.colCatalogWeb.OptionsColumn.AllowEdit = false;
			this.colCatalogWeb.OptionsColumn.ReadOnly = true;
			// 
			// colNettoOcr
			// 
			this.colNettoOcr.Caption = "Netto OCR";
			this.colNettoOcr.ColumnEdit = this.currencyItem;
			this.colNettoOcr.FieldName = "Faktura.PozycjeFvat.NettoRazem";
			this.colNettoOcr.Name = "colNettoOcr";
			this.colNettoOcr.OptionsColumn.AllowEdit = false;
			this.colNettoOcr.OptionsColumn.ReadOnly = true;
			// 
			// colVatOcr
			// 
			this.colVatOcr.Caption = "VAT OCR";
			this.colVatOcr.ColumnEdit = this.currencyItem;
			this.colVatOcr.FieldName = "Faktura.PozycjeFvat.VatRazem";
			this.colVatOcr.Name = "colVatOcr";
			this.colVatOcr.OptionsColumn.AllowEdit = false;
			this.colVatOcr.OptionsColumn.ReadOnly = true;
			// 
			// colBruttoOcr
			// 
			this.colBruttoOcr.Caption = "Brutto OCR";
			this.colBruttoOcr.ColumnEdit = this.currencyItem;
			this.colBruttoOcr.FieldName = "Faktura.PozycjeFvat.BruttoRazem";
			this.colBruttoOcr.Name = "colBruttoOcr";
			this.colBruttoOcr.OptionsColumn.AllowEdit = false;
			this.colBruttoOcr.OptionsColumn.ReadOnly = true;
			// 
			// colIdWeb
			// 
			this.colIdWeb.Caption = "WEB Id";
			this.colIdWeb.FieldName = "DaneFaktury.WebIndeks";
			this.colIdWeb.Name = "colIdWeb";
			this.colIdWeb.OptionsColumn.AllowEdit = false;
			this.colIdWeb.OptionsColumn.ReadOnly = true;
			// 
			// ksefDownloadMenu
			// 
			this.ksefDownloadMenu.ItemLinks.Add(this.ksefSprzedazItem);
			this.ksefDownloadMenu.ItemLinks.Add(this.ksefZakupItem);
			this.ksefDownloadMenu.MenuAppearance.AppearanceMenu.Disabled.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.ksefDownloadMenu.MenuAppearance.AppearanceMenu.Disabled.Options.UseFont = true;
			this.ksefDownloadMenu.MenuAppearance.AppearanceMenu.Hovered.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.ksefDownloadMenu.MenuAppearance.AppearanceMenu.Hovered.Options.UseFont = true;
			this.ksefDownloadMenu.MenuAppearance.AppearanceMenu.Normal.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.ksefDownloadMenu.MenuAppearance.AppearanceMenu.Normal.Options.UseFont = true;
			this.ksefDownloadMenu.MenuAppearance.AppearanceMenu.Pressed.Font = new System.Drawing.Font("Nunito", 11.25F);
			this.ksefDownloadMenu.MenuAppearance.AppearanceMenu.Pressed.Options.UseFont = true;
			this.ksefDownloadMenu.Name = "ksefDownloadMenu";
			this.ksefDownloadMenu.Ribbon = this.ribbon;
			// 
			// ksefSprzedazItem
			// 
			this.ksefSprzedazItem.Caption = "Sprzedaż";
			this.ksefSprzedazItem.Id = 3;
			this.ksefSprzedazItem.Name = "ksefSprzedazItem";
			this.ksefSprzedazItem.ItemClick += PobierzKsef_ItemClick;
			// 
			// ksefZakupItem
			// 
			this.ksefZakupItem.Caption = "Zakup";
			this.ksefZakupItem.Id = 4;
			this.ksefZakupItem.Name = "ksefZakupItem";
			this.ksefZakupItem.ItemClick += PobierzKsef_ItemClick;
			// 
			// colZrodlo
			// 
			this.colZrodlo.Caption = "Źródło";
			this.colZrodlo.FieldName = "DaneFaktury.DaneFakturyType";
			this.colZrodlo.Name = "colZrodlo";
			this.colZrodlo.OptionsColumn.AllowEdit = false;
			this.colZrodlo.OptionsColumn.ReadOnly = true;
			// 
			// colEodStatus
			// 
			this.colEodStatus.Caption = "EOD Status";
			this.colEodStatus.FieldName = "DaneFaktury.StatusEOD";
			this.colEodStatus.Name = "colEodStatus";
			this.colEodStatus.OptionsColumn.AllowEdit = false;
			this.colEodStatus.OptionsColumn.ReadOnly = true;
			// 
			// colEODAkceptancji
			// 
			this.colEODAkceptancji.Caption = "EOD akceptanci";
			this.colEODAkceptancji.ColumnEdit = this.repositoryItemMemoEdit1;
			this.colEODAkceptancji.FieldName = "DaneFaktury.DoAkceptacji";
			this.colEODAkceptancji.Name = "colEODAkceptancji";
			this.colEODAkceptancji.OptionsColumn.AllowEdit = false;
			this.colEODAkceptancji.OptionsColumn.ReadOnly = true;
			this.colEODAkceptancji.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Appearance.Options.UseTextOptions = true;
			this.repositoryItemMemoEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// alertControl1
			// 
			this.alertControl1.HtmlTemplate.Styles = resources.GetString("alertControl1.HtmlTemplate.Styles");
			this.alertControl1.HtmlTemplate.Template = resources.GetString("alertControl1.HtmlTemplate.Template");
			this.alertControl1.HtmlTemplates.AddRange(new DevExpress.Utils.Html.HtmlTemplate[] { this.htmlTemplate1});
			// 
			// htmlTemplate1
			// 
			this.htmlTemplate1.Name = "htmlTemplate1";
			// 
			// colStatusRozlKb
			// 
			this.colStatusRozlKb.Caption = "Rozliczenie KB";
			this.colStatusRozlKb.FieldName = "DaneFaktury.StatusRozlKB";
			this.colStatusRozlKb.Name = "colStatusRozlKb";
			this.colStatusRozlKb.OptionsColumn.AllowEdit = false;
			this.colStatusRozlKb.OptionsColumn.ReadOnly = true;
			this.colStatusRozlKb.Visible = true;
			this.colStatusRozlKb.VisibleIndex = 11;
			// 
			// trybyLabel
			// 
			this.trybyLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.trybyLabel.Id = 5;
			this.trybyLabel.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
			this.trybyLabel.ItemAppearance.Normal.Options.UseForeColor = true;
			this.trybyLabel.Name = "trybyLabel";
			// 
			// czaspracyLabel
			// 
			this.czaspracyLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
			this.czaspracyLabel.Caption = "Czas pracy: ------";
			this.czaspracyLabel.Id = 6;
			this.czaspracyLabel.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
			this.czaspracyLabel.ItemAppearance.Normal.Options.UseForeColor = true;
			this.czaspracyLabel.Name = "czaspracyLabel";
			// 
			// ScanPanelBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1268, 742);
			this.IconOptions.ShowIcon = false;
			this.Name = "ScanPanelBase";
			this.Text = "ScanPanelBase";
			((System.ComponentModel.ISupportInitialize)mainGrid).EndInit();
			((System.ComponentModel.ISupportInitialize)mainView).EndInit();
			((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
			((System.ComponentModel.ISupportInitialize)ribbonBarManager).EndInit();
			((System.ComponentModel.ISupportInitialize)this.qualityPdfItem).EndInit();
			((System.ComponentModel.ISupportInitialize)this.scanDataClassBindingSource).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEditItem.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dateEditItem).EndInit();
			((System.ComponentModel.ISupportInitialize)currencyItem).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemTimeEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)notatkaItem).EndInit();
			((System.ComponentModel.ISupportInitialize)nipItemEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)notatkaSerwEdit).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
			layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)eodMojeCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)eodCheck.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)searchEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)pictureEdit1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)typDocEdit.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)statusCombo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.typDocLayoutItem).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
			((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
			((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
			((System.ComponentModel.ISupportInitialize)this.menuIcons).EndInit();
			((System.ComponentModel.ISupportInitialize)this.downloadFvatMenu).EndInit();
			((System.ComponentModel.ISupportInitialize)this.copyFileMenu).EndInit();
			((System.ComponentModel.ISupportInitialize)this.scanMenu).EndInit();
			((System.ComponentModel.ISupportInitialize)this.ksefDownloadMenu).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
