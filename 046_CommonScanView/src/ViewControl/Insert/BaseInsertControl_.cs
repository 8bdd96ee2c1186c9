/*
 * Builds the invoice-entry control's UI: VAT and Inne tabs holding nested layouts of contractor,
 * document, date and line-item editors, a line-item grid with a currency detail level, and event
 * handlers.
 */
using System;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Common.Scan.Classes;
using Common.Settings;
using System.Collections.Generic;
using Common.Scan.View.Inputs;
using Common.Enums;
using Fk.Insert.Classes;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Common.Scan.View.ViewControl.Insert
{
    public partial class BaseInsertControl : CoreView, ICoreControl
    {
        /// <summary>
        /// Components are suspended before being configured and resumed afterwards, so layout is
        /// computed once, after all parents and sizes are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseInsertControl));
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKurs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currencyItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pozycjeGrid = new DevExpress.XtraGrid.GridControl();
            this.pozycjaVatBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pozycjeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rodzajItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStawkaVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stawkaVatItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colKwotaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pozycjeLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.pozycjeGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.dodajPozButton = new DevExpress.XtraEditors.SimpleButton();
            this.deletePozButton = new DevExpress.XtraEditors.SimpleButton();
            this.podzielButton = new DevExpress.XtraEditors.SimpleButton();
            this.PozycjeVat = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.basicGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.kontrahentLayout = new DevExpress.XtraLayout.LayoutControl();
            this.kontrahentInput = new Common.Scan.View.Inputs.KontrahentInput();
            this.opisEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.niePodlegaKsiegowaniuCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.kontrahentLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.datyGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.datyLayout = new DevExpress.XtraLayout.LayoutControl();
            this.dniEdit = new DevExpress.XtraEditors.SpinEdit();
            this.terminCheck = new DevExpress.XtraEditors.CheckEdit();
            this.dataZaplatyEdit = new DevExpress.XtraEditors.DateEdit();
            this.rokRozlEdit = new DevExpress.XtraEditors.SpinEdit();
            this.miesiacRozlEdit = new DevExpress.XtraEditors.SpinEdit();
            this.odliczajPoZaplaceniuEdit = new DevExpress.XtraEditors.CheckEdit();
            this.dataZakupuEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataWystawieniaEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataOtrzymaniaEdit = new DevExpress.XtraEditors.DateEdit();
            this.terminEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataDekretacjiEdit = new DevExpress.XtraEditors.DateEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dataOtrzymaniaLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataWystawieniaLayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataZakupuLayoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.terminLayoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataZaplatyLayoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataDekretacjiLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.daneGroupControl = new DevExpress.XtraEditors.GroupControl();
            this.documentLayout = new DevExpress.XtraLayout.LayoutControl();
            this.transakcjaVatEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.oznaczenieLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.kodyJpkInput = new Common.Scan.View.Inputs.KodyJpkInput();
            this.vatRozlPrzezUslugobiorceCheck = new DevExpress.XtraEditors.CheckEdit();
            this.kursLabel = new DevExpress.XtraEditors.LabelControl();
            this.dataKursyEdit = new DevExpress.XtraEditors.DateEdit();
            this.walutaEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.ewidencjaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.kategoriaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.nrRejEdit = new DevExpress.XtraEditors.TextEdit();
            this.fvatNrEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.oznaczenieLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.basicLayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.daneLayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.datyLayoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pozycjeLayoutControlItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.kontrahentItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.m_ErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.vatTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.inneTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.korektaVatGroup = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.korygowaniePanel = new DevExpress.XtraEditors.PanelControl();
            this.korygowanieZwyklyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.korektaVatCheck = new DevExpress.XtraEditors.CheckEdit();
            this.uwagiEdit = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaVatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaVatItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeLayoutControl)).BeginInit();
            this.pozycjeLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGroupControl)).BeginInit();
            this.pozycjeGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjeVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicGroupControl)).BeginInit();
            this.basicGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentLayout)).BeginInit();
            this.kontrahentLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opisEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.niePodlegaKsiegowaniuCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datyGroupControl)).BeginInit();
            this.datyGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datyLayout)).BeginInit();
            this.datyLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dniEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokRozlEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacRozlEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczajPoZaplaceniuEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuLayoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminLayoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyLayoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneGroupControl)).BeginInit();
            this.daneGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentLayout)).BeginInit();
            this.documentLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oznaczenieLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatRozlPrzezUslugobiorceCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewidencjaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRejEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvatNrEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oznaczenieLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicLayoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneLayoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datyLayoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeLayoutControlItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.vatTabPage.SuspendLayout();
            this.inneTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaVatGroup)).BeginInit();
            this.korektaVatGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korygowaniePanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korygowanieZwyklyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaVatCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKurs,
            this.colNetto,
            this.colVat,
            this.colBrutto});
            this.gridView2.GridControl = this.pozycjeGrid;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ViewCaption = "Pozycje faktury po przeliczeniu kursu waluty";
            // 
            // colKurs
            // 
            this.colKurs.Caption = "Kurs waluty";
            this.colKurs.FieldName = "KursWaluty";
            this.colKurs.Name = "colKurs";
            this.colKurs.Visible = true;
            this.colKurs.VisibleIndex = 0;
            // 
            // colNetto
            // 
            this.colNetto.AppearanceCell.Options.UseTextOptions = true;
            this.colNetto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colNetto.Caption = "Wartość netto";
            this.colNetto.ColumnEdit = this.currencyItem;
            this.colNetto.FieldName = "Netto";
            this.colNetto.Name = "colNetto";
            this.colNetto.Visible = true;
            this.colNetto.VisibleIndex = 1;
            // 
            // currencyItem
            // 
            this.currencyItem.AutoHeight = false;
            this.currencyItem.Mask.EditMask = "f2";
            this.currencyItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.currencyItem.Mask.UseMaskAsDisplayFormat = true;
            this.currencyItem.Name = "currencyItem";
            // 
            // colVat
            // 
            this.colVat.AppearanceCell.Options.UseTextOptions = true;
            this.colVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVat.Caption = "Wartość VAT";
            this.colVat.ColumnEdit = this.currencyItem;
            this.colVat.FieldName = "Vat";
            this.colVat.Name = "colVat";
            this.colVat.Visible = true;
            this.colVat.VisibleIndex = 2;
            // 
            // colBrutto
            // 
            this.colBrutto.AppearanceCell.Options.UseTextOptions = true;
            this.colBrutto.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colBrutto.Caption = "Wartość brutto";
            this.colBrutto.ColumnEdit = this.currencyItem;
            this.colBrutto.FieldName = "Brutto";
            this.colBrutto.Name = "colBrutto";
            this.colBrutto.Visible = true;
            this.colBrutto.VisibleIndex = 3;
            // 
            // pozycjeGrid
            // 
            this.pozycjeGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.pozycjeGrid.DataSource = this.pozycjaVatBindingSource;
            this.pozycjeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozycjeGrid.Font = new System.Drawing.Font("Tahoma", 12F);
            gridLevelNode2.LevelTemplate = this.gridView2;
            gridLevelNode2.RelationName = "PozycjeWaluta";
            this.pozycjeGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.pozycjeGrid.Location = new System.Drawing.Point(2, 21);
            this.pozycjeGrid.MainView = this.pozycjeView;
            this.pozycjeGrid.Name = "pozycjeGrid";
            this.pozycjeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.currencyItem,
            this.stawkaVatItem,
            this.rodzajItem});
            this.pozycjeGrid.Size = new System.Drawing.Size(723, 186);
            this.pozycjeGrid.TabIndex = 1;
            this.pozycjeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeView,
            this.gridView1,
            this.gridView2});
            // 
            // pozycjaVatBindingSource
            // 
            this.pozycjaVatBindingSource.DataSource = typeof(Fk.Insert.Classes.PozycjaVat);
            // 
            // pozycjeView
            // 
            this.pozycjeView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.FooterPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.HeaderPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.pozycjeView.Appearance.Row.Options.UseFont = true;
            this.pozycjeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRodzaj,
            this.colStawkaVat,
            this.colKwotaNetto,
            this.colKwotaVat,
            this.colKwotaBrutto});
            this.pozycjeView.DetailHeight = 100;
            this.pozycjeView.FooterPanelHeight = 15;
            this.pozycjeView.GridControl = this.pozycjeGrid;
            this.pozycjeView.IndicatorWidth = 50;
            this.pozycjeView.Name = "pozycjeView";
            this.pozycjeView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Default;
            this.pozycjeView.OptionsDetail.EnableMasterViewMode = false;
            this.pozycjeView.OptionsView.ShowFooter = true;
            this.pozycjeView.OptionsView.ShowGroupPanel = false;
            this.pozycjeView.CustomDrawRowIndicator += PozycjeView_CustomDrawRowIndicator;
            // 
            // colRodzaj
            // 
            this.colRodzaj.Caption = "Typ";
            this.colRodzaj.ColumnEdit = this.rodzajItem;
            this.colRodzaj.FieldName = "RodzajID";
            this.colRodzaj.Name = "colRodzaj";
            this.colRodzaj.Visible = true;
            this.colRodzaj.VisibleIndex = 0;
            // 
            // rodzajItem
            // 
            this.rodzajItem.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rodzajItem.Appearance.Options.UseFont = true;
            this.rodzajItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rodzajItem.AppearanceDropDown.Options.UseFont = true;
            this.rodzajItem.AutoHeight = false;
            this.rodzajItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.rodzajItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.rodzajItem.DisplayMember = "Nazwa";
            this.rodzajItem.Name = "rodzajItem";
            this.rodzajItem.NullText = "[Wybierz...]";
            this.rodzajItem.ShowFooter = false;
            this.rodzajItem.ShowHeader = false;
            this.rodzajItem.ValueMember = "Wartosc";
            // 
            // colStawkaVat
            // 
            this.colStawkaVat.AppearanceCell.Options.UseTextOptions = true;
            this.colStawkaVat.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStawkaVat.Caption = "Stawka VAT";
            this.colStawkaVat.ColumnEdit = this.stawkaVatItem;
            this.colStawkaVat.FieldName = "IdStawka";
            this.colStawkaVat.Name = "colStawkaVat";
            this.colStawkaVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "IdStawka", "RAZEM:")});
            this.colStawkaVat.Visible = true;
            this.colStawkaVat.VisibleIndex = 1;
            // 
            // stawkaVatItem
            // 
            this.stawkaVatItem.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stawkaVatItem.Appearance.Options.UseFont = true;
            this.stawkaVatItem.Appearance.Options.UseTextOptions = true;
            this.stawkaVatItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stawkaVatItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.stawkaVatItem.AppearanceDropDown.Options.UseFont = true;
            this.stawkaVatItem.AppearanceDropDown.Options.UseTextOptions = true;
            this.stawkaVatItem.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stawkaVatItem.AutoHeight = false;
            this.stawkaVatItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stawkaVatItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.stawkaVatItem.DisplayMember = "Nazwa";
            this.stawkaVatItem.Name = "stawkaVatItem";
            this.stawkaVatItem.NullText = "[Wybierz]";
            this.stawkaVatItem.ShowFooter = false;
            this.stawkaVatItem.ShowHeader = false;
            this.stawkaVatItem.ValueMember = "ID";
            // 
            // colKwotaNetto
            // 
            this.colKwotaNetto.Caption = "Kwota netto";
            this.colKwotaNetto.ColumnEdit = this.currencyItem;
            this.colKwotaNetto.FieldName = "KwotaNetto";
            this.colKwotaNetto.Name = "colKwotaNetto";
            this.colKwotaNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaNetto", "{0:n2}")});
            this.colKwotaNetto.Visible = true;
            this.colKwotaNetto.VisibleIndex = 2;
            // 
            // colKwotaVat
            // 
            this.colKwotaVat.Caption = "Kwota VAT";
            this.colKwotaVat.ColumnEdit = this.currencyItem;
            this.colKwotaVat.FieldName = "KwotaVat";
            this.colKwotaVat.Name = "colKwotaVat";
            this.colKwotaVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaVat", "{0:n2}")});
            this.colKwotaVat.Visible = true;
            this.colKwotaVat.VisibleIndex = 3;
            // 
            // colKwotaBrutto
            // 
            this.colKwotaBrutto.Caption = "Kwota brutto";
            this.colKwotaBrutto.ColumnEdit = this.currencyItem;
            this.colKwotaBrutto.FieldName = "KwotaBrutto";
            this.colKwotaBrutto.Name = "colKwotaBrutto";
            this.colKwotaBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaBrutto", "{0:n2}")});
            this.colKwotaBrutto.Visible = true;
            this.colKwotaBrutto.VisibleIndex = 4;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.pozycjeGrid;
            this.gridView1.Name = "gridView1";
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.xtraTabControl2);
            this.layoutControl1.Controls.Add(this.basicGroupControl);
            this.layoutControl1.Controls.Add(this.datyGroupControl);
            this.layoutControl1.Controls.Add(this.daneGroupControl);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2845, 68, 789, 566);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(739, 770);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(3, 512);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl2.Size = new System.Drawing.Size(733, 255);
            this.xtraTabControl2.TabIndex = 2;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pozycjeLayoutControl);
            this.xtraTabPage1.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.pozycje_szczegółowe;
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(731, 253);
            this.xtraTabPage1.Text = "Pozycje szczegółowe";
            // 
            // pozycjeLayoutControl
            // 
            this.pozycjeLayoutControl.Controls.Add(this.pozycjeGroupControl);
            this.pozycjeLayoutControl.Controls.Add(this.dodajPozButton);
            this.pozycjeLayoutControl.Controls.Add(this.deletePozButton);
            this.pozycjeLayoutControl.Controls.Add(this.podzielButton);
            this.pozycjeLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozycjeLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.pozycjeLayoutControl.Margin = new System.Windows.Forms.Padding(0);
            this.pozycjeLayoutControl.Name = "pozycjeLayoutControl";
            this.pozycjeLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2919, 115, 700, 613);
            this.pozycjeLayoutControl.Root = this.PozycjeVat;
            this.pozycjeLayoutControl.Size = new System.Drawing.Size(731, 253);
            this.pozycjeLayoutControl.TabIndex = 36;
            this.pozycjeLayoutControl.Text = "layoutControl4";
            // 
            // pozycjeGroupControl
            // 
            this.pozycjeGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.pozycjeGroupControl.AppearanceCaption.Options.UseFont = true;
            this.pozycjeGroupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pozycjeGroupControl.CaptionImageOptions.Image")));
            this.pozycjeGroupControl.Controls.Add(this.pozycjeGrid);
            this.pozycjeGroupControl.Location = new System.Drawing.Point(2, 2);
            this.pozycjeGroupControl.Name = "pozycjeGroupControl";
            this.pozycjeGroupControl.Size = new System.Drawing.Size(727, 209);
            this.pozycjeGroupControl.TabIndex = 32;
            this.pozycjeGroupControl.Text = "Pozycje szczegółowe";
            // 
            // dodajPozButton
            // 
            this.dodajPozButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dodajPozButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("dodajPozButton.ImageOptions.Image")));
            this.dodajPozButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.dodajPozButton.Location = new System.Drawing.Point(634, 215);
            this.dodajPozButton.Name = "dodajPozButton";
            this.dodajPozButton.Size = new System.Drawing.Size(45, 36);
            this.dodajPozButton.StyleController = this.pozycjeLayoutControl;
            toolTipItem3.Text = "Dodaj nową pozycję (Crtl + Insert)";
            superToolTip3.Items.Add(toolTipItem3);
            this.dodajPozButton.SuperTip = superToolTip3;
            this.dodajPozButton.TabIndex = 35;
            this.dodajPozButton.Click += new System.EventHandler(this.DodajPozButton_Click);
            // 
            // deletePozButton
            // 
            this.deletePozButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deletePozButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deletePozButton.ImageOptions.Image")));
            this.deletePozButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.deletePozButton.Location = new System.Drawing.Point(683, 215);
            this.deletePozButton.Name = "deletePozButton";
            this.deletePozButton.Size = new System.Drawing.Size(46, 36);
            this.deletePozButton.StyleController = this.pozycjeLayoutControl;
            toolTipItem4.Text = "Usuń wybraną pozycję (Crtl + Delete)";
            superToolTip4.Items.Add(toolTipItem4);
            this.deletePozButton.SuperTip = superToolTip4;
            this.deletePozButton.TabIndex = 34;
            this.deletePozButton.Click += new System.EventHandler(this.DeletePozButton_Click);
            // 
            // podzielButton
            // 
            this.podzielButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.podzielButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("podzielButton.ImageOptions.Image")));
            this.podzielButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.podzielButton.Location = new System.Drawing.Point(584, 215);
            this.podzielButton.Name = "podzielButton";
            this.podzielButton.Size = new System.Drawing.Size(46, 36);
            this.podzielButton.StyleController = this.pozycjeLayoutControl;
            this.podzielButton.TabIndex = 33;
            this.podzielButton.ToolTip = "Podziel wybrany rekord (Crtl + 0)";
            this.podzielButton.Click += new System.EventHandler(this.PodzielButton_Click);
            // 
            // PozycjeVat
            // 
            this.PozycjeVat.CustomizationFormText = "PozycjeVat";
            this.PozycjeVat.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.PozycjeVat.GroupBordersVisible = false;
            this.PozycjeVat.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem22,
            this.layoutControlItem21,
            this.layoutControlItem23,
            this.emptySpaceItem2});
            this.PozycjeVat.Name = "Root";
            this.PozycjeVat.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.PozycjeVat.Size = new System.Drawing.Size(731, 253);
            this.PozycjeVat.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.pozycjeGroupControl;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(731, 213);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.deletePozButton;
            this.layoutControlItem22.Location = new System.Drawing.Point(681, 213);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(50, 40);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.podzielButton;
            this.layoutControlItem21.Location = new System.Drawing.Point(582, 213);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(50, 40);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.dodajPozButton;
            this.layoutControlItem23.Location = new System.Drawing.Point(632, 213);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(49, 40);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 213);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(582, 40);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.platności_1;
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(731, 252);
            this.xtraTabPage2.Text = "Księkowość kontowa";
            // 
            // basicGroupControl
            // 
            this.basicGroupControl.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.basicGroupControl.Appearance.Options.UseFont = true;
            this.basicGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.basicGroupControl.AppearanceCaption.Options.UseFont = true;
            this.basicGroupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("basicGroupControl.CaptionImageOptions.Image")));
            this.basicGroupControl.Controls.Add(this.kontrahentLayout);
            this.basicGroupControl.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Lista kontrahentów", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "KntList", -1)});
            this.basicGroupControl.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.basicGroupControl.Location = new System.Drawing.Point(3, 3);
            this.basicGroupControl.Name = "basicGroupControl";
            this.basicGroupControl.Size = new System.Drawing.Size(733, 106);
            this.basicGroupControl.TabIndex = 29;
            this.basicGroupControl.Text = "Podstawowe dane faktury";
            this.basicGroupControl.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.GroupControl1_CustomButtonClick);
            // 
            // kontrahentLayout
            // 
            this.kontrahentLayout.Controls.Add(this.kontrahentInput);
            this.kontrahentLayout.Controls.Add(this.opisEdit);
            this.kontrahentLayout.Controls.Add(this.niePodlegaKsiegowaniuCheck);
            this.kontrahentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kontrahentLayout.Location = new System.Drawing.Point(2, 21);
            this.kontrahentLayout.Name = "kontrahentLayout";
            this.kontrahentLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1179, 285, 650, 703);
            this.kontrahentLayout.Root = this.layoutControlGroup2;
            this.kontrahentLayout.Size = new System.Drawing.Size(729, 83);
            this.kontrahentLayout.TabIndex = 0;
            this.kontrahentLayout.Text = "layoutControl2";
            // 
            // kontrahentInput
            // 
            this.kontrahentInput.Appearance.Font = new System.Drawing.Font("Ubuntu", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kontrahentInput.Appearance.Options.UseFont = true;
            this.kontrahentInput.Context = null;
            this.kontrahentInput.KontrahentKodNip = "";
            this.kontrahentInput.Location = new System.Drawing.Point(73, 1);
            this.kontrahentInput.Margin = new System.Windows.Forms.Padding(0);
            this.kontrahentInput.MinimumSize = new System.Drawing.Size(0, 35);
            this.kontrahentInput.Name = "kontrahentInput";
            this.kontrahentInput.Size = new System.Drawing.Size(655, 35);
            this.kontrahentInput.TabIndex = 9;
            // 
            // opisEdit
            // 
            this.opisEdit.Location = new System.Drawing.Point(74, 36);
            this.opisEdit.Name = "opisEdit";
            this.opisEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opisEdit.Properties.Appearance.Options.UseFont = true;
            this.opisEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.opisEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.opisEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.opisEdit.Properties.ImmediatePopup = true;
            this.opisEdit.Size = new System.Drawing.Size(430, 24);
            this.opisEdit.StyleController = this.kontrahentLayout;
            this.opisEdit.TabIndex = 8;
            this.opisEdit.EditValueChanged += new System.EventHandler(this.OpisEdit_EditValueChanged);
            // 
            // niePodlegaKsiegowaniuCheck
            // 
            this.niePodlegaKsiegowaniuCheck.Location = new System.Drawing.Point(506, 47);
            this.niePodlegaKsiegowaniuCheck.Name = "niePodlegaKsiegowaniuCheck";
            this.niePodlegaKsiegowaniuCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.niePodlegaKsiegowaniuCheck.Properties.Appearance.Options.UseFont = true;
            this.niePodlegaKsiegowaniuCheck.Properties.Caption = "Nie podlega księgowaniu";
            this.niePodlegaKsiegowaniuCheck.Size = new System.Drawing.Size(221, 22);
            this.niePodlegaKsiegowaniuCheck.StyleController = this.kontrahentLayout;
            this.niePodlegaKsiegowaniuCheck.TabIndex = 7;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.kontrahentLayoutControlItem});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup2.Size = new System.Drawing.Size(729, 83);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Control = this.niePodlegaKsiegowaniuCheck;
            this.layoutControlItem4.Location = new System.Drawing.Point(504, 34);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(202, 27);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(223, 47);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            this.layoutControlItem4.TrimClientAreaToControl = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.opisEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(504, 47);
            this.layoutControlItem5.Text = "Opis:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(68, 18);
            // 
            // kontrahentLayoutControlItem
            // 
            this.kontrahentLayoutControlItem.Control = this.kontrahentInput;
            this.kontrahentLayoutControlItem.Location = new System.Drawing.Point(0, 0);
            this.kontrahentLayoutControlItem.MaxSize = new System.Drawing.Size(0, 34);
            this.kontrahentLayoutControlItem.MinSize = new System.Drawing.Size(85, 32);
            this.kontrahentLayoutControlItem.Name = "kontrahentLayoutControlItem";
            this.kontrahentLayoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.kontrahentLayoutControlItem.Size = new System.Drawing.Size(727, 34);
            this.kontrahentLayoutControlItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.kontrahentLayoutControlItem.Text = "Kontrahent:";
            this.kontrahentLayoutControlItem.TextSize = new System.Drawing.Size(68, 18);
            // 
            // datyGroupControl
            // 
            this.datyGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.datyGroupControl.AppearanceCaption.Options.UseFont = true;
            this.datyGroupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("datyGroupControl.CaptionImageOptions.Image")));
            this.datyGroupControl.Controls.Add(this.datyLayout);
            this.datyGroupControl.Location = new System.Drawing.Point(3, 362);
            this.datyGroupControl.Name = "datyGroupControl";
            this.datyGroupControl.Size = new System.Drawing.Size(733, 146);
            this.datyGroupControl.TabIndex = 31;
            this.datyGroupControl.Text = "Daty";
            // 
            // datyLayout
            // 
            this.datyLayout.Controls.Add(this.dniEdit);
            this.datyLayout.Controls.Add(this.terminCheck);
            this.datyLayout.Controls.Add(this.dataZaplatyEdit);
            this.datyLayout.Controls.Add(this.rokRozlEdit);
            this.datyLayout.Controls.Add(this.miesiacRozlEdit);
            this.datyLayout.Controls.Add(this.odliczajPoZaplaceniuEdit);
            this.datyLayout.Controls.Add(this.dataZakupuEdit);
            this.datyLayout.Controls.Add(this.dataWystawieniaEdit);
            this.datyLayout.Controls.Add(this.dataOtrzymaniaEdit);
            this.datyLayout.Controls.Add(this.terminEdit);
            this.datyLayout.Controls.Add(this.dataDekretacjiEdit);
            this.datyLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datyLayout.Location = new System.Drawing.Point(2, 21);
            this.datyLayout.Name = "datyLayout";
            this.datyLayout.Root = this.layoutControlGroup4;
            this.datyLayout.Size = new System.Drawing.Size(729, 123);
            this.datyLayout.TabIndex = 0;
            this.datyLayout.Text = "layoutControl2";
            // 
            // dniEdit
            // 
            this.dniEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.dniEdit.Enabled = false;
            this.dniEdit.Location = new System.Drawing.Point(91, 77);
            this.dniEdit.Name = "dniEdit";
            this.dniEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dniEdit.Properties.Appearance.Options.UseFont = true;
            this.dniEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dniEdit.Properties.IsFloatValue = false;
            this.dniEdit.Properties.MaskSettings.Set("mask", "f0");
            this.dniEdit.Size = new System.Drawing.Size(86, 24);
            this.dniEdit.StyleController = this.datyLayout;
            this.dniEdit.TabIndex = 20;
            this.dniEdit.EditValueChanged += new System.EventHandler(this.DniEdit_EditValueChanged);
            // 
            // terminCheck
            // 
            this.terminCheck.Location = new System.Drawing.Point(3, 78);
            this.terminCheck.Name = "terminCheck";
            this.terminCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.terminCheck.Properties.Appearance.Options.UseFont = true;
            this.terminCheck.Properties.Caption = "Termin";
            this.terminCheck.Size = new System.Drawing.Size(86, 22);
            this.terminCheck.StyleController = this.datyLayout;
            this.terminCheck.TabIndex = 19;
            this.terminCheck.CheckedChanged += new System.EventHandler(this.TerminCheck_CheckedChanged);
            // 
            // dataZaplatyEdit
            // 
            this.dataZaplatyEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataZaplatyEdit.EditValue = null;
            this.dataZaplatyEdit.Enabled = false;
            this.dataZaplatyEdit.Location = new System.Drawing.Point(318, 29);
            this.dataZaplatyEdit.Name = "dataZaplatyEdit";
            this.dataZaplatyEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataZaplatyEdit.Properties.Appearance.Options.UseFont = true;
            this.dataZaplatyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataZaplatyEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataZaplatyEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataZaplatyEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataZaplatyEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataZaplatyEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataZaplatyEdit.Size = new System.Drawing.Size(134, 24);
            this.dataZaplatyEdit.StyleController = this.datyLayout;
            this.dataZaplatyEdit.TabIndex = 18;
            this.dataZaplatyEdit.EditValueChanged += new System.EventHandler(this.DataZaplatyEdit_EditValueChanged);
            // 
            // rokRozlEdit
            // 
            this.rokRozlEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rokRozlEdit.Location = new System.Drawing.Point(647, 29);
            this.rokRozlEdit.Name = "rokRozlEdit";
            this.rokRozlEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rokRozlEdit.Properties.Appearance.Options.UseFont = true;
            this.rokRozlEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rokRozlEdit.Properties.IsFloatValue = false;
            this.rokRozlEdit.Properties.MaskSettings.Set("mask", "f0");
            this.rokRozlEdit.Properties.MaskSettings.Set("showPlaceholders", false);
            this.rokRozlEdit.Properties.MaxLength = 4;
            this.rokRozlEdit.Size = new System.Drawing.Size(79, 24);
            this.rokRozlEdit.StyleController = this.datyLayout;
            this.rokRozlEdit.TabIndex = 17;
            // 
            // miesiacRozlEdit
            // 
            this.miesiacRozlEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.miesiacRozlEdit.Location = new System.Drawing.Point(537, 29);
            this.miesiacRozlEdit.Name = "miesiacRozlEdit";
            this.miesiacRozlEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.miesiacRozlEdit.Properties.Appearance.Options.UseFont = true;
            this.miesiacRozlEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.miesiacRozlEdit.Properties.IsFloatValue = false;
            this.miesiacRozlEdit.Properties.MaskSettings.Set("mask", "N00");
            this.miesiacRozlEdit.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.miesiacRozlEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.miesiacRozlEdit.Size = new System.Drawing.Size(108, 24);
            this.miesiacRozlEdit.StyleController = this.datyLayout;
            this.miesiacRozlEdit.TabIndex = 16;
            // 
            // odliczajPoZaplaceniuEdit
            // 
            this.odliczajPoZaplaceniuEdit.Location = new System.Drawing.Point(3, 32);
            this.odliczajPoZaplaceniuEdit.Name = "odliczajPoZaplaceniuEdit";
            this.odliczajPoZaplaceniuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.odliczajPoZaplaceniuEdit.Properties.Appearance.Options.UseFont = true;
            this.odliczajPoZaplaceniuEdit.Properties.Caption = "Odliczaj VAT po zapłaceniu";
            this.odliczajPoZaplaceniuEdit.Size = new System.Drawing.Size(230, 22);
            this.odliczajPoZaplaceniuEdit.StyleController = this.datyLayout;
            this.odliczajPoZaplaceniuEdit.TabIndex = 15;
            this.odliczajPoZaplaceniuEdit.EditValueChanged += new System.EventHandler(this.OdliczajPoZaplaceniuEdit_EditValueChanged);
            // 
            // dataZakupuEdit
            // 
            this.dataZakupuEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataZakupuEdit.EditValue = null;
            this.dataZakupuEdit.Location = new System.Drawing.Point(593, 3);
            this.dataZakupuEdit.MinimumSize = new System.Drawing.Size(100, 0);
            this.dataZakupuEdit.Name = "dataZakupuEdit";
            this.dataZakupuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataZakupuEdit.Properties.Appearance.Options.UseFont = true;
            this.dataZakupuEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataZakupuEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataZakupuEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataZakupuEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataZakupuEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataZakupuEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataZakupuEdit.Size = new System.Drawing.Size(133, 24);
            this.dataZakupuEdit.StyleController = this.datyLayout;
            this.dataZakupuEdit.TabIndex = 14;
            this.dataZakupuEdit.ToolTip = "Data dostawy/wykonania usługi";
            // 
            // dataWystawieniaEdit
            // 
            this.dataWystawieniaEdit.EditValue = null;
            this.dataWystawieniaEdit.Location = new System.Drawing.Point(365, 3);
            this.dataWystawieniaEdit.MinimumSize = new System.Drawing.Size(100, 0);
            this.dataWystawieniaEdit.Name = "dataWystawieniaEdit";
            this.dataWystawieniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataWystawieniaEdit.Properties.Appearance.Options.UseFont = true;
            this.dataWystawieniaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataWystawieniaEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataWystawieniaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataWystawieniaEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataWystawieniaEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataWystawieniaEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataWystawieniaEdit.Size = new System.Drawing.Size(144, 24);
            this.dataWystawieniaEdit.StyleController = this.datyLayout;
            this.dataWystawieniaEdit.TabIndex = 13;
            this.dataWystawieniaEdit.EditValueChanged += new System.EventHandler(this.DataWystawieniaEdit_EditValueChanged);
            // 
            // dataOtrzymaniaEdit
            // 
            this.dataOtrzymaniaEdit.EditValue = null;
            this.dataOtrzymaniaEdit.Location = new System.Drawing.Point(108, 3);
            this.dataOtrzymaniaEdit.MinimumSize = new System.Drawing.Size(100, 0);
            this.dataOtrzymaniaEdit.Name = "dataOtrzymaniaEdit";
            this.dataOtrzymaniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataOtrzymaniaEdit.Properties.Appearance.Options.UseFont = true;
            this.dataOtrzymaniaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataOtrzymaniaEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataOtrzymaniaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataOtrzymaniaEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataOtrzymaniaEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataOtrzymaniaEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataOtrzymaniaEdit.Properties.MinValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            this.dataOtrzymaniaEdit.Properties.NullDate = new System.DateTime(2020, 2, 3, 0, 0, 0, 0);
            this.dataOtrzymaniaEdit.Size = new System.Drawing.Size(141, 24);
            this.dataOtrzymaniaEdit.StyleController = this.datyLayout;
            this.dataOtrzymaniaEdit.TabIndex = 12;
            this.dataOtrzymaniaEdit.EditValueChanged += new System.EventHandler(this.DataOtrzymaniaEdit_EditValueChanged);
            // 
            // terminEdit
            // 
            this.terminEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.terminEdit.EditValue = null;
            this.terminEdit.Enabled = false;
            this.terminEdit.Location = new System.Drawing.Point(216, 77);
            this.terminEdit.MinimumSize = new System.Drawing.Size(100, 0);
            this.terminEdit.Name = "terminEdit";
            this.terminEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.terminEdit.Properties.Appearance.Options.UseFont = true;
            this.terminEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.terminEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.terminEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.terminEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.terminEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.terminEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.terminEdit.Size = new System.Drawing.Size(118, 24);
            this.terminEdit.StyleController = this.datyLayout;
            this.terminEdit.TabIndex = 14;
            this.terminEdit.EditValueChanged += new System.EventHandler(this.TerminEdit_EditValueChanged);
            // 
            // dataDekretacjiEdit
            // 
            this.dataDekretacjiEdit.EditValue = null;
            this.dataDekretacjiEdit.Location = new System.Drawing.Point(431, 77);
            this.dataDekretacjiEdit.MenuManager = this.barManager1;
            this.dataDekretacjiEdit.MinimumSize = new System.Drawing.Size(100, 0);
            this.dataDekretacjiEdit.Name = "dataDekretacjiEdit";
            this.dataDekretacjiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataDekretacjiEdit.Properties.Appearance.Options.UseFont = true;
            this.dataDekretacjiEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataDekretacjiEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataDekretacjiEdit.Size = new System.Drawing.Size(126, 24);
            this.dataDekretacjiEdit.StyleController = this.datyLayout;
            this.dataDekretacjiEdit.TabIndex = 22;
            this.dataDekretacjiEdit.Visible = false;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(741, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 800);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(741, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 800);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(741, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 800);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "Daty";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.dataOtrzymaniaLayoutItem,
            this.dataWystawieniaLayoutControl,
            this.dataZakupuLayoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem25,
            this.terminLayoutControlItem27,
            this.layoutControlItem28,
            this.dataZaplatyLayoutControlItem19,
            this.dataDekretacjiLayoutControlItem,
            this.emptySpaceItem1});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup4.Size = new System.Drawing.Size(729, 123);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // dataOtrzymaniaLayoutItem
            // 
            this.dataOtrzymaniaLayoutItem.Control = this.dataOtrzymaniaEdit;
            this.dataOtrzymaniaLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.dataOtrzymaniaLayoutItem.Name = "dataOtrzymaniaLayoutItem";
            this.dataOtrzymaniaLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.dataOtrzymaniaLayoutItem.Size = new System.Drawing.Size(248, 26);
            this.dataOtrzymaniaLayoutItem.Text = "Data otrzymania:";
            this.dataOtrzymaniaLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.dataOtrzymaniaLayoutItem.TextSize = new System.Drawing.Size(100, 18);
            this.dataOtrzymaniaLayoutItem.TextToControlDistance = 5;
            // 
            // dataWystawieniaLayoutControl
            // 
            this.dataWystawieniaLayoutControl.Control = this.dataWystawieniaEdit;
            this.dataWystawieniaLayoutControl.Location = new System.Drawing.Point(248, 0);
            this.dataWystawieniaLayoutControl.Name = "dataWystawieniaLayoutControl";
            this.dataWystawieniaLayoutControl.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.dataWystawieniaLayoutControl.Size = new System.Drawing.Size(260, 26);
            this.dataWystawieniaLayoutControl.Text = "Data wystawienia:";
            this.dataWystawieniaLayoutControl.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.dataWystawieniaLayoutControl.TextSize = new System.Drawing.Size(109, 18);
            this.dataWystawieniaLayoutControl.TextToControlDistance = 5;
            // 
            // dataZakupuLayoutControlItem15
            // 
            this.dataZakupuLayoutControlItem15.Control = this.dataZakupuEdit;
            this.dataZakupuLayoutControlItem15.Location = new System.Drawing.Point(508, 0);
            this.dataZakupuLayoutControlItem15.Name = "dataZakupuLayoutControlItem15";
            this.dataZakupuLayoutControlItem15.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.dataZakupuLayoutControlItem15.Size = new System.Drawing.Size(217, 26);
            this.dataZakupuLayoutControlItem15.Text = "Data zakupu:";
            this.dataZakupuLayoutControlItem15.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.dataZakupuLayoutControlItem15.TextSize = new System.Drawing.Size(77, 18);
            this.dataZakupuLayoutControlItem15.TextToControlDistance = 5;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem16.Control = this.odliczajPoZaplaceniuEdit;
            this.layoutControlItem16.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(232, 30);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(232, 30);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem16.Size = new System.Drawing.Size(232, 30);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem16.TrimClientAreaToControl = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.miesiacRozlEdit;
            this.layoutControlItem17.Location = new System.Drawing.Point(451, 26);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem17.Size = new System.Drawing.Size(193, 30);
            this.layoutControlItem17.Text = "Miesiąc nal.:";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(79, 18);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.rokRozlEdit;
            this.layoutControlItem18.Location = new System.Drawing.Point(644, 26);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem18.Size = new System.Drawing.Size(81, 30);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem25.Control = this.terminEdit;
            this.layoutControlItem25.CustomizationFormText = "Data zak. dost.:";
            this.layoutControlItem25.Location = new System.Drawing.Point(213, 56);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem25.Size = new System.Drawing.Size(120, 63);
            this.layoutControlItem25.Text = "Termin";
            this.layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // terminLayoutControlItem27
            // 
            this.terminLayoutControlItem27.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.terminLayoutControlItem27.Control = this.terminCheck;
            this.terminLayoutControlItem27.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.terminLayoutControlItem27.Location = new System.Drawing.Point(0, 56);
            this.terminLayoutControlItem27.Name = "terminLayoutControlItem27";
            this.terminLayoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.terminLayoutControlItem27.Size = new System.Drawing.Size(88, 63);
            this.terminLayoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.terminLayoutControlItem27.TextVisible = false;
            this.terminLayoutControlItem27.TrimClientAreaToControl = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem28.Control = this.dniEdit;
            this.layoutControlItem28.Location = new System.Drawing.Point(88, 56);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem28.Size = new System.Drawing.Size(125, 63);
            this.layoutControlItem28.Text = "dni = ";
            this.layoutControlItem28.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem28.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem28.TextSize = new System.Drawing.Size(32, 18);
            this.layoutControlItem28.TextToControlDistance = 5;
            // 
            // dataZaplatyLayoutControlItem19
            // 
            this.dataZaplatyLayoutControlItem19.Control = this.dataZaplatyEdit;
            this.dataZaplatyLayoutControlItem19.Location = new System.Drawing.Point(232, 26);
            this.dataZaplatyLayoutControlItem19.Name = "dataZaplatyLayoutControlItem19";
            this.dataZaplatyLayoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.dataZaplatyLayoutControlItem19.Size = new System.Drawing.Size(219, 30);
            this.dataZaplatyLayoutControlItem19.Text = "Data zapłaty:";
            this.dataZaplatyLayoutControlItem19.TextSize = new System.Drawing.Size(79, 18);
            // 
            // dataDekretacjiLayoutControlItem
            // 
            this.dataDekretacjiLayoutControlItem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataDekretacjiLayoutControlItem.Control = this.dataDekretacjiEdit;
            this.dataDekretacjiLayoutControlItem.Enabled = false;
            this.dataDekretacjiLayoutControlItem.Location = new System.Drawing.Point(333, 56);
            this.dataDekretacjiLayoutControlItem.Name = "dataDekretacjiLayoutControlItem";
            this.dataDekretacjiLayoutControlItem.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.dataDekretacjiLayoutControlItem.Size = new System.Drawing.Size(223, 63);
            this.dataDekretacjiLayoutControlItem.Text = "Data dekretacji";
            this.dataDekretacjiLayoutControlItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.dataDekretacjiLayoutControlItem.TextSize = new System.Drawing.Size(90, 18);
            this.dataDekretacjiLayoutControlItem.TextToControlDistance = 5;
            this.dataDekretacjiLayoutControlItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(556, 56);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(169, 63);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // daneGroupControl
            // 
            this.daneGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.daneGroupControl.AppearanceCaption.Options.UseFont = true;
            this.daneGroupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("daneGroupControl.CaptionImageOptions.Image")));
            this.daneGroupControl.Controls.Add(this.documentLayout);
            this.daneGroupControl.Location = new System.Drawing.Point(3, 113);
            this.daneGroupControl.Name = "daneGroupControl";
            this.daneGroupControl.Size = new System.Drawing.Size(733, 245);
            this.daneGroupControl.TabIndex = 30;
            this.daneGroupControl.Text = "Dane dokumentu";
            // 
            // documentLayout
            // 
            this.documentLayout.Controls.Add(this.transakcjaVatEdit);
            this.documentLayout.Controls.Add(this.oznaczenieLookUpEdit);
            this.documentLayout.Controls.Add(this.kodyJpkInput);
            this.documentLayout.Controls.Add(this.vatRozlPrzezUslugobiorceCheck);
            this.documentLayout.Controls.Add(this.kursLabel);
            this.documentLayout.Controls.Add(this.dataKursyEdit);
            this.documentLayout.Controls.Add(this.walutaEdit);
            this.documentLayout.Controls.Add(this.panelControl1);
            this.documentLayout.Controls.Add(this.ewidencjaEdit);
            this.documentLayout.Controls.Add(this.kategoriaEdit);
            this.documentLayout.Controls.Add(this.nrRejEdit);
            this.documentLayout.Controls.Add(this.fvatNrEdit);
            this.documentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentLayout.Location = new System.Drawing.Point(2, 21);
            this.documentLayout.Name = "documentLayout";
            this.documentLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1070, 83, 771, 729);
            this.documentLayout.Root = this.layoutControlGroup3;
            this.documentLayout.Size = new System.Drawing.Size(729, 222);
            this.documentLayout.TabIndex = 0;
            this.documentLayout.Text = "layoutControl2";
            // 
            // transakcjaVatEdit
            // 
            this.transakcjaVatEdit.Location = new System.Drawing.Point(491, 88);
            this.transakcjaVatEdit.Name = "transakcjaVatEdit";
            this.transakcjaVatEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.transakcjaVatEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.transakcjaVatEdit.Properties.Appearance.Options.UseFont = true;
            this.transakcjaVatEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.transakcjaVatEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.transakcjaVatEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.transakcjaVatEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.transakcjaVatEdit.Properties.DisplayMember = "Nazwa";
            this.transakcjaVatEdit.Properties.ImmediatePopup = true;
            this.transakcjaVatEdit.Properties.NullText = "[Wybierz transakcje]";
            this.transakcjaVatEdit.Properties.ShowFooter = false;
            this.transakcjaVatEdit.Properties.ShowHeader = false;
            this.transakcjaVatEdit.Properties.ValueMember = "ID";
            this.transakcjaVatEdit.Size = new System.Drawing.Size(234, 24);
            this.transakcjaVatEdit.StyleController = this.documentLayout;
            this.transakcjaVatEdit.TabIndex = 133;
            // 
            // oznaczenieLookUpEdit
            // 
            this.oznaczenieLookUpEdit.Location = new System.Drawing.Point(130, 60);
            this.oznaczenieLookUpEdit.MenuManager = this.barManager1;
            this.oznaczenieLookUpEdit.Name = "oznaczenieLookUpEdit";
            this.oznaczenieLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.oznaczenieLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.oznaczenieLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.oznaczenieLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.oznaczenieLookUpEdit.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.oznaczenieLookUpEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.oznaczenieLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.oznaczenieLookUpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.oznaczenieLookUpEdit.Properties.DisplayMember = "Kod";
            this.oznaczenieLookUpEdit.Properties.NullText = "Brak";
            this.oznaczenieLookUpEdit.Properties.ValueMember = "Kod";
            this.oznaczenieLookUpEdit.Size = new System.Drawing.Size(125, 24);
            this.oznaczenieLookUpEdit.StyleController = this.documentLayout;
            this.oznaczenieLookUpEdit.TabIndex = 132;
            // 
            // kodyJpkInput
            // 
            this.kodyJpkInput.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kodyJpkInput.Appearance.Options.UseFont = true;
            this.kodyJpkInput.Context = null;
            this.kodyJpkInput.Location = new System.Drawing.Point(318, 58);
            this.kodyJpkInput.Margin = new System.Windows.Forms.Padding(0);
            this.kodyJpkInput.Name = "kodyJpkInput";
            this.kodyJpkInput.ReadOnly = false;
            this.kodyJpkInput.Size = new System.Drawing.Size(302, 28);
            this.kodyJpkInput.TabIndex = 130;
            // 
            // vatRozlPrzezUslugobiorceCheck
            // 
            this.vatRozlPrzezUslugobiorceCheck.Location = new System.Drawing.Point(4, 89);
            this.vatRozlPrzezUslugobiorceCheck.Name = "vatRozlPrzezUslugobiorceCheck";
            this.vatRozlPrzezUslugobiorceCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.vatRozlPrzezUslugobiorceCheck.Properties.Appearance.Options.UseFont = true;
            this.vatRozlPrzezUslugobiorceCheck.Properties.Caption = "VAT rozliczany przez usługobiorcę";
            this.vatRozlPrzezUslugobiorceCheck.Size = new System.Drawing.Size(357, 22);
            this.vatRozlPrzezUslugobiorceCheck.StyleController = this.documentLayout;
            this.vatRozlPrzezUslugobiorceCheck.TabIndex = 129;
            // 
            // kursLabel
            // 
            this.kursLabel.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kursLabel.Appearance.Options.UseFont = true;
            this.kursLabel.Appearance.Options.UseTextOptions = true;
            this.kursLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kursLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.kursLabel.Location = new System.Drawing.Point(622, 62);
            this.kursLabel.Name = "kursLabel";
            this.kursLabel.Size = new System.Drawing.Size(103, 18);
            this.kursLabel.StyleController = this.documentLayout;
            this.kursLabel.TabIndex = 128;
            this.kursLabel.Text = "0.00 PLN";
            // 
            // dataKursyEdit
            // 
            this.dataKursyEdit.EditValue = null;
            this.dataKursyEdit.Enabled = false;
            this.dataKursyEdit.Location = new System.Drawing.Point(601, 32);
            this.dataKursyEdit.Name = "dataKursyEdit";
            this.dataKursyEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataKursyEdit.Properties.Appearance.Options.UseFont = true;
            this.dataKursyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataKursyEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dataKursyEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataKursyEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataKursyEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataKursyEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataKursyEdit.Size = new System.Drawing.Size(124, 24);
            this.dataKursyEdit.StyleController = this.documentLayout;
            this.dataKursyEdit.TabIndex = 127;
            this.dataKursyEdit.EditValueChanged += new System.EventHandler(this.DataKursyEdit_EditValueChanged);
            // 
            // walutaEdit
            // 
            this.walutaEdit.EditValue = "PLN";
            this.walutaEdit.Location = new System.Drawing.Point(465, 4);
            this.walutaEdit.Name = "walutaEdit";
            this.walutaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.walutaEdit.Properties.Appearance.Options.UseFont = true;
            this.walutaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.walutaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.walutaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.walutaEdit.Properties.Items.AddRange(new object[] {
            "PLN",
            "EUR",
            "SEK",
            "USD",
            "GBP",
            "CZK",
            "EEK",
            "LVL",
            "DKK",
            "HUF",
            "RON",
            "CHF",
            "LTL",
            "HRK",
            "BGN",
            "NOK",
            "AUD",
            "JPY",
            "CAD"});
            this.walutaEdit.Size = new System.Drawing.Size(77, 24);
            this.walutaEdit.StyleController = this.documentLayout;
            this.walutaEdit.TabIndex = 126;
            this.walutaEdit.SelectedIndexChanged += new System.EventHandler(this.WalutaEdit_SelectedIndexChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(4, 116);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(721, 102);
            this.panelControl1.TabIndex = 125;
            // 
            // ewidencjaEdit
            // 
            this.ewidencjaEdit.Location = new System.Drawing.Point(327, 32);
            this.ewidencjaEdit.Name = "ewidencjaEdit";
            this.ewidencjaEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.ewidencjaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.ewidencjaEdit.Properties.Appearance.Options.UseFont = true;
            this.ewidencjaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.ewidencjaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ewidencjaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.ewidencjaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.ewidencjaEdit.Properties.DisplayMember = "Nazwa";
            this.ewidencjaEdit.Properties.ImmediatePopup = true;
            this.ewidencjaEdit.Properties.NullText = "[Wybierz ewidencje]";
            this.ewidencjaEdit.Properties.ShowFooter = false;
            this.ewidencjaEdit.Properties.ShowHeader = false;
            this.ewidencjaEdit.Properties.ValueMember = "ID";
            this.ewidencjaEdit.Size = new System.Drawing.Size(215, 24);
            this.ewidencjaEdit.StyleController = this.documentLayout;
            this.ewidencjaEdit.TabIndex = 124;
            this.ewidencjaEdit.EditValueChanged += new System.EventHandler(this.EwidencjaEdit_EditValueChanged);
            // 
            // kategoriaEdit
            // 
            this.kategoriaEdit.Location = new System.Drawing.Point(69, 32);
            this.kategoriaEdit.Name = "kategoriaEdit";
            this.kategoriaEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.kategoriaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kategoriaEdit.Properties.Appearance.Options.UseFont = true;
            this.kategoriaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kategoriaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.kategoriaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Dodaj kategorie (Skrót Crtl + M)", "AddKat", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.kategoriaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod")});
            this.kategoriaEdit.Properties.DisplayMember = "Kod";
            this.kategoriaEdit.Properties.ImmediatePopup = true;
            this.kategoriaEdit.Properties.NullText = "[Wybierz kategorie]";
            this.kategoriaEdit.Properties.ShowFooter = false;
            this.kategoriaEdit.Properties.ShowHeader = false;
            this.kategoriaEdit.Properties.ValueMember = "ID";
            this.kategoriaEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KategoriaEdit_Properties_ButtonClick);
            this.kategoriaEdit.Size = new System.Drawing.Size(186, 24);
            this.kategoriaEdit.StyleController = this.documentLayout;
            this.kategoriaEdit.TabIndex = 123;
            // 
            // nrRejEdit
            // 
            this.nrRejEdit.Location = new System.Drawing.Point(587, 4);
            this.nrRejEdit.Name = "nrRejEdit";
            this.nrRejEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.nrRejEdit.Properties.Appearance.Options.UseFont = true;
            this.nrRejEdit.Size = new System.Drawing.Size(138, 24);
            this.nrRejEdit.StyleController = this.documentLayout;
            this.nrRejEdit.TabIndex = 5;
            this.nrRejEdit.TabStop = false;
            // 
            // fvatNrEdit
            // 
            this.fvatNrEdit.Location = new System.Drawing.Point(73, 4);
            this.fvatNrEdit.Name = "fvatNrEdit";
            this.fvatNrEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.fvatNrEdit.Properties.Appearance.Options.UseFont = true;
            this.fvatNrEdit.Size = new System.Drawing.Size(328, 24);
            this.fvatNrEdit.StyleController = this.documentLayout;
            this.fvatNrEdit.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem10,
            this.layoutControlItem9,
            this.layoutControlItem36,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem37,
            this.layoutControlItem32,
            this.layoutControlItem3,
            this.layoutControlItem14,
            this.layoutControlItem11,
            this.oznaczenieLayoutControlItem,
            this.layoutControlItem1});
            this.layoutControlGroup3.Name = "Root";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup3.Size = new System.Drawing.Size(729, 222);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.kategoriaEdit;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(255, 28);
            this.layoutControlItem10.Text = "Kategoria:";
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(60, 18);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.panelControl1;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(725, 106);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.dataKursyEdit;
            this.layoutControlItem36.Location = new System.Drawing.Point(542, 28);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(183, 28);
            this.layoutControlItem36.Text = "D. kursu:";
            this.layoutControlItem36.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(50, 20);
            this.layoutControlItem36.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.fvatNrEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(401, 28);
            this.layoutControlItem7.Text = "Dokument:";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem8.Control = this.nrRejEdit;
            this.layoutControlItem8.Location = new System.Drawing.Point(542, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(183, 28);
            this.layoutControlItem8.Text = "Nr rej.";
            this.layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(36, 18);
            this.layoutControlItem8.TextToControlDistance = 5;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem37.Control = this.kursLabel;
            this.layoutControlItem37.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem37.Location = new System.Drawing.Point(618, 56);
            this.layoutControlItem37.MaxSize = new System.Drawing.Size(180, 23);
            this.layoutControlItem37.MinSize = new System.Drawing.Size(98, 23);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(107, 28);
            this.layoutControlItem37.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            this.layoutControlItem37.TrimClientAreaToControl = false;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem32.Control = this.vatRozlPrzezUslugobiorceCheck;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(361, 28);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            this.layoutControlItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.kodyJpkInput;
            this.layoutControlItem3.Location = new System.Drawing.Point(255, 56);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(74, 20);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem3.Size = new System.Drawing.Size(363, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Kody JPK:";
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(56, 18);
            this.layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.walutaEdit;
            this.layoutControlItem14.Location = new System.Drawing.Point(401, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(141, 28);
            this.layoutControlItem14.Text = "Waluta:";
            this.layoutControlItem14.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(55, 20);
            this.layoutControlItem14.TextToControlDistance = 5;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.ewidencjaEdit;
            this.layoutControlItem11.Location = new System.Drawing.Point(255, 28);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(287, 28);
            this.layoutControlItem11.Text = "Ewidencja:";
            this.layoutControlItem11.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(63, 18);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // oznaczenieLayoutControlItem
            // 
            this.oznaczenieLayoutControlItem.Control = this.oznaczenieLookUpEdit;
            this.oznaczenieLayoutControlItem.Location = new System.Drawing.Point(0, 56);
            this.oznaczenieLayoutControlItem.Name = "oznaczenieLayoutControlItem";
            this.oznaczenieLayoutControlItem.Size = new System.Drawing.Size(255, 28);
            this.oznaczenieLayoutControlItem.Text = "Oznacz. dowodu JPK:";
            this.oznaczenieLayoutControlItem.TextSize = new System.Drawing.Size(122, 18);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.transakcjaVatEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(361, 84);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(364, 28);
            this.layoutControlItem1.Text = "Transakcja VAT:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(122, 18);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.basicLayoutControlItem1,
            this.daneLayoutControlItem6,
            this.datyLayoutControlItem12,
            this.pozycjeLayoutControlItem});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlGroup1.Size = new System.Drawing.Size(739, 770);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // basicLayoutControlItem1
            // 
            this.basicLayoutControlItem1.Control = this.basicGroupControl;
            this.basicLayoutControlItem1.CustomizationFormText = "Basic";
            this.basicLayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.basicLayoutControlItem1.MaxSize = new System.Drawing.Size(0, 110);
            this.basicLayoutControlItem1.MinSize = new System.Drawing.Size(391, 110);
            this.basicLayoutControlItem1.Name = "basicLayoutControlItem1";
            this.basicLayoutControlItem1.Size = new System.Drawing.Size(737, 110);
            this.basicLayoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.basicLayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.basicLayoutControlItem1.TextVisible = false;
            // 
            // daneLayoutControlItem6
            // 
            this.daneLayoutControlItem6.Control = this.daneGroupControl;
            this.daneLayoutControlItem6.CustomizationFormText = "DaneDokumentu";
            this.daneLayoutControlItem6.Location = new System.Drawing.Point(0, 110);
            this.daneLayoutControlItem6.MinSize = new System.Drawing.Size(523, 214);
            this.daneLayoutControlItem6.Name = "daneLayoutControlItem6";
            this.daneLayoutControlItem6.Size = new System.Drawing.Size(737, 249);
            this.daneLayoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.daneLayoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.daneLayoutControlItem6.TextVisible = false;
            // 
            // datyLayoutControlItem12
            // 
            this.datyLayoutControlItem12.Control = this.datyGroupControl;
            this.datyLayoutControlItem12.CustomizationFormText = "Daty";
            this.datyLayoutControlItem12.Location = new System.Drawing.Point(0, 359);
            this.datyLayoutControlItem12.MaxSize = new System.Drawing.Size(0, 150);
            this.datyLayoutControlItem12.MinSize = new System.Drawing.Size(640, 150);
            this.datyLayoutControlItem12.Name = "datyLayoutControlItem12";
            this.datyLayoutControlItem12.Size = new System.Drawing.Size(737, 150);
            this.datyLayoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.datyLayoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.datyLayoutControlItem12.TextVisible = false;
            // 
            // pozycjeLayoutControlItem
            // 
            this.pozycjeLayoutControlItem.Control = this.xtraTabControl2;
            this.pozycjeLayoutControlItem.CustomizationFormText = "pozycje";
            this.pozycjeLayoutControlItem.Location = new System.Drawing.Point(0, 509);
            this.pozycjeLayoutControlItem.Name = "pozycjeLayoutControlItem";
            this.pozycjeLayoutControlItem.Size = new System.Drawing.Size(737, 259);
            this.pozycjeLayoutControlItem.TextSize = new System.Drawing.Size(0, 0);
            this.pozycjeLayoutControlItem.TextVisible = false;
            // 
            // kontrahentItemBindingSource
            // 
            this.kontrahentItemBindingSource.DataSource = typeof(Meltalix.Data.Items.KontrahentItem);
            // 
            // m_ErrorProvider
            // 
            this.m_ErrorProvider.ContainerControl = this;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtraTabControl1.Appearance.Options.UseBackColor = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.vatTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(741, 800);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.vatTabPage,
            this.inneTabPage});
            // 
            // vatTabPage
            // 
            this.vatTabPage.Controls.Add(this.layoutControl1);
            this.vatTabPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("vatTabPage.ImageOptions.Image")));
            this.vatTabPage.Name = "vatTabPage";
            this.vatTabPage.Size = new System.Drawing.Size(739, 770);
            this.vatTabPage.Text = "VAT";
            // 
            // inneTabPage
            // 
            this.inneTabPage.Appearance.PageClient.BackColor = System.Drawing.Color.DimGray;
            this.inneTabPage.Appearance.PageClient.Options.UseBackColor = true;
            this.inneTabPage.Controls.Add(this.layoutControl2);
            this.inneTabPage.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("inneTabPage.ImageOptions.Image")));
            this.inneTabPage.Name = "inneTabPage";
            this.inneTabPage.Size = new System.Drawing.Size(739, 770);
            this.inneTabPage.Text = "Inne";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.panelControl3);
            this.layoutControl2.Controls.Add(this.korektaVatGroup);
            this.layoutControl2.Controls.Add(this.korektaVatCheck);
            this.layoutControl2.Controls.Add(this.uwagiEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup5;
            this.layoutControl2.Size = new System.Drawing.Size(739, 770);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Location = new System.Drawing.Point(12, 456);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(715, 302);
            this.panelControl3.TabIndex = 7;
            // 
            // korektaVatGroup
            // 
            this.korektaVatGroup.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.korektaVatGroup.AppearanceCaption.Options.UseFont = true;
            this.korektaVatGroup.Controls.Add(this.layoutControl3);
            this.korektaVatGroup.Enabled = false;
            this.korektaVatGroup.Location = new System.Drawing.Point(12, 224);
            this.korektaVatGroup.Name = "korektaVatGroup";
            this.korektaVatGroup.Size = new System.Drawing.Size(715, 228);
            this.korektaVatGroup.TabIndex = 6;
            this.korektaVatGroup.Text = "Korekta VAT (nieterminowe płatności)";
            this.korektaVatGroup.EnabledChanged += new System.EventHandler(this.KorektaVatGroup_EnabledChanged);
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.separatorControl1);
            this.layoutControl3.Controls.Add(this.korygowaniePanel);
            this.layoutControl3.Controls.Add(this.korygowanieZwyklyCheck);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 21);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup6;
            this.layoutControl3.Size = new System.Drawing.Size(711, 205);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // separatorControl1
            // 
            this.separatorControl1.Location = new System.Drawing.Point(12, 37);
            this.separatorControl1.LookAndFeel.SkinName = "DevExpress Dark Style";
            this.separatorControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.separatorControl1.Name = "separatorControl1";
            this.separatorControl1.Padding = new System.Windows.Forms.Padding(5);
            this.separatorControl1.Size = new System.Drawing.Size(687, 16);
            this.separatorControl1.TabIndex = 8;
            // 
            // korygowaniePanel
            // 
            this.korygowaniePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.korygowaniePanel.Location = new System.Drawing.Point(12, 57);
            this.korygowaniePanel.Name = "korygowaniePanel";
            this.korygowaniePanel.Size = new System.Drawing.Size(687, 136);
            this.korygowaniePanel.TabIndex = 7;
            // 
            // korygowanieZwyklyCheck
            // 
            this.korygowanieZwyklyCheck.EditValue = true;
            this.korygowanieZwyklyCheck.Location = new System.Drawing.Point(12, 12);
            this.korygowanieZwyklyCheck.Name = "korygowanieZwyklyCheck";
            this.korygowanieZwyklyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.korygowanieZwyklyCheck.Properties.Appearance.Options.UseFont = true;
            this.korygowanieZwyklyCheck.Properties.Caption = "Zwykły";
            this.korygowanieZwyklyCheck.Properties.RadioGroupIndex = 0;
            this.korygowanieZwyklyCheck.Size = new System.Drawing.Size(687, 24);
            this.korygowanieZwyklyCheck.StyleController = this.layoutControl3;
            this.korygowanieZwyklyCheck.TabIndex = 4;
            this.korygowanieZwyklyCheck.CheckedChanged += new System.EventHandler(this.Korygowanie_CheckedChanged);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem31,
            this.layoutControlItem34,
            this.layoutControlItem35});
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(711, 205);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.korygowanieZwyklyCheck;
            this.layoutControlItem31.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(0, 25);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(65, 25);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(691, 25);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            this.layoutControlItem31.TrimClientAreaToControl = false;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.korygowaniePanel;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(691, 140);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.separatorControl1;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 25);
            this.layoutControlItem35.MinSize = new System.Drawing.Size(104, 15);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(691, 20);
            this.layoutControlItem35.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // korektaVatCheck
            // 
            this.korektaVatCheck.Location = new System.Drawing.Point(12, 196);
            this.korektaVatCheck.Name = "korektaVatCheck";
            this.korektaVatCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.korektaVatCheck.Properties.Appearance.Options.UseFont = true;
            this.korektaVatCheck.Properties.Caption = "Włącz korygowanie VAT";
            this.korektaVatCheck.Size = new System.Drawing.Size(715, 24);
            this.korektaVatCheck.StyleController = this.layoutControl2;
            this.korektaVatCheck.TabIndex = 5;
            this.korektaVatCheck.CheckedChanged += new System.EventHandler(this.KorektaVatCheck_CheckedChanged);
            // 
            // uwagiEdit
            // 
            this.uwagiEdit.Location = new System.Drawing.Point(65, 12);
            this.uwagiEdit.Name = "uwagiEdit";
            this.uwagiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.uwagiEdit.Properties.Appearance.Options.UseFont = true;
            this.uwagiEdit.Size = new System.Drawing.Size(662, 180);
            this.uwagiEdit.StyleController = this.layoutControl2;
            this.uwagiEdit.TabIndex = 4;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem24,
            this.layoutControlItem26,
            this.layoutControlItem29,
            this.layoutControlItem30});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(739, 770);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.uwagiEdit;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(719, 184);
            this.layoutControlItem24.Text = "Uwagi:";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(49, 20);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.korektaVatCheck;
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(719, 28);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.korektaVatGroup;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 212);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(719, 232);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.panelControl3;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 444);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(719, 306);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // BaseInsertControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "BaseInsertControl";
            this.Size = new System.Drawing.Size(741, 800);
            this.Load += new System.EventHandler(this.BaseInsertControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaVatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaVatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeLayoutControl)).EndInit();
            this.pozycjeLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGroupControl)).EndInit();
            this.pozycjeGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PozycjeVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicGroupControl)).EndInit();
            this.basicGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentLayout)).EndInit();
            this.kontrahentLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opisEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.niePodlegaKsiegowaniuCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datyGroupControl)).EndInit();
            this.datyGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datyLayout)).EndInit();
            this.datyLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dniEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokRozlEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacRozlEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczajPoZaplaceniuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuLayoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminLayoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyLayoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneGroupControl)).EndInit();
            this.daneGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentLayout)).EndInit();
            this.documentLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oznaczenieLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatRozlPrzezUslugobiorceCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewidencjaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRejEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvatNrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oznaczenieLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basicLayoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneLayoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datyLayoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeLayoutControlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.vatTabPage.ResumeLayout(false);
            this.inneTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaVatGroup)).EndInit();
            this.korektaVatGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korygowaniePanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korygowanieZwyklyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaVatCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
