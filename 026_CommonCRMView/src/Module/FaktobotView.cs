/*
 * Calculates invoices through FaktobotAutoWorker, shows them in a master-detail grid and sends the
 * checked ones to the FK program. When the screen loads it clicks the login item. LoginFK reads
 * the configured database name and logs into that firm. After a successful login it enables the
 * two option buttons, which CreateMenu creates disabled. "Przelicz" asks for options, runs the
 * worker's GenerateInvoices inside a LoggerDialog and binds the worker's InvoicesList to the grid.
 * "Generuj w FK" passes the checked rows to the worker's AddToFK, so both steps share the same
 * worker instance, and logging out clears the grid.
 */
using Common.Functions;
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Core.View.Dialogs;
using Common.Core.View.Views;
using Common.CRM.View.Dialogs;
using Common.Enums;
using Common.FK.Core;
using Common.UI;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using Faktobot.Logic;
using Faktobot.Logic.Items;
using Meltalix.Business.Interfaces;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using Common.Types;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Meltalix.Data;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Meltalix.Logic;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using System.ServiceModel.Security;
using Meltalix.Lang;
using DevExpress.XtraBars.Ribbon;

namespace Common.CRM.View.Module
{
    public class FaktobotView : BaseLoginFkView
    {
        /// <summary>
        /// Created in CreateMenu with the view's Context. It keeps the InvoicesList from the last
        /// calculation, which the grid displays and from which the rows sent to AddToFK are taken.
        /// </summary>
        private FaktobotAutoWorker faktobotAutoWorker;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private CustomGridControl fakturyGrid;
        private CustomGridView fakturyView;
        /// <summary>
        /// Typed as RejestrVatItem at design time so the column field names resolve. It is replaced
        /// by the worker's list after each calculation and cleared on logout.
        /// </summary>
        private System.Windows.Forms.BindingSource rejestrVatItemBindingSource;
        private BarButtonItem generateBtn;
        private BarButtonItem generateFvatBtn;
        private GridColumn colID;
        private GridColumn colKontrahent;
        private GridColumn colFormaPlatnosci;
        private GridColumn colTypRejestru;
        private GridColumn colDataOperacji;
        private GridColumn colDataWystawienia;
        private GridColumn colDataDokumentu;
        private GridColumn colTermin;
        private GridColumn colStatusDodania;
        private GridColumn colNettoRazem;
        private GridColumn colVatRazem;
        private GridColumn colBruttoRazem;
        private GridColumn colTyp;
        private GridColumn colNumerDokumentu;
        private GridColumn colDefDokumentu;
        private LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Detail view bound through the "Pozycje" relation, showing each invoice's item lines
        /// beneath its master row.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private GridColumn colNazwaTowaruUslugi;
        private GridColumn colIlosc;
        private GridColumn colNetto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit amountItemTextEdit;
        private GridColumn colStawkaVatSymbol;
        private GridColumn colVAT;
        private GridColumn colBrutto;
        private GridColumn colNettoRazem2;
        

        public FaktobotView()
        {
            InitializeComponent();
        }


        public override void CreateMenu(string name)
        {
            base.CreateMenu(name);
            faktobotAutoWorker = new FaktobotAutoWorker(Context);

            // Hidden on this screen, since LoginFK picks the firm from the configured database
            // name.
            changeFirmItem.Visibility = BarItemVisibility.Never;
            var mainPage = CreateGroup("Opcje");
            generateBtn = CreateButtonItem("Przelicz", mainPage, 90, CalcInvoicesItem_ItemClick);
            generateFvatBtn = CreateButtonItem("Generuj w FK", mainPage, 88, GenerateInvoicesItem_ItemClick);
            // The flag is inverted for these buttons: passing true disables both, and they stay
            // off until a login calls EnableDisableControls(false).
            EnableDisableControls(true);

        }

        protected override void EnableDisableControls(bool enable)
        {
            base.EnableDisableControls(enable);
            // Opposite of the base state, so enable=false after a successful login is what turns
            // these buttons on.
            generateBtn.Enabled = !enable;
            generateFvatBtn.Enabled = !enable;
        }

        protected override void LoginFK()
        {
            base.LoginFK();

            var dbName = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.FaktobotDBName, Context.DbSession);
            // A missing or empty name stops here with a message, and the buttons stay disabled.
            if (string.IsNullOrEmpty(dbName))
            {
                CommonDialogs.MessageBoxInfo("Brak ustawionej bazy głównej do wystawienia faktur.\nUstaw bazę w konfiguracji Meltalix(Faktobot)");
                return;
            }

            program = LoginFkCore.LoginFirm(Context, dbName);
            // A failed firm login also leaves the buttons disabled.
            if (program == null) return;

            EnableDisableControls(false);

        }


        private void CalcInvoicesItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            GenerateItems();
        }
        
        private void GenerateItems()
        {
            // Prevents a calculation before any firm is logged in.
            if (program == null) return;

            var optionsDialog = new FaktobotOptionsDialog(program) { Context = Context };
            if (optionsDialog.ShowDialog() != DialogResult.OK) return;

            var autoWorkerParams = new FaktobotAutoWorkerParams()
            {
                DataWystawienia = optionsDialog.DataWystawienia,
                TerminPlatnosci = optionsDialog.TerminPlatnosci,
                OkresFvat = optionsDialog.OkresFvat,
                FormaPlatnosci = optionsDialog.FormaPlatnosci,
                Program = program,
                MagazynId = optionsDialog.Magazyn?.Id
            };
            
            // ShowDialog is modal, so InvoicesList is read only after the dialog running
            // GenerateInvoices has closed.
            using (var dlg = new LoggerDialog("Przeliczanie faktur", faktobotAutoWorker.GenerateInvoices, autoWorkerParams))
            {
                dlg.ShowDialog();
            }

            rejestrVatItemBindingSource.DataSource = faktobotAutoWorker.InvoicesList;
        }

        private void GenerateInvoicesItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With CheckBoxRowSelect the selected rows are the checked ones. This returns their
            // grid row handles, not list indices.
            var checkedLines = fakturyView.GetSelectedRows();

            if (checkedLines.Length == 0)
            {
                CommonDialogs.MessageBoxInfo("Wybierz faktury do dodania do programu FK");
                return;
            }

            // Each handle is mapped to its bound RejestrVatItem through GetInvoiceRow before the
            // list goes to AddToFK.
            List<RejestrVatItem> rejestrVatItems = checkedLines.ToList().Select(GetInvoiceRow).ToList();
            using (var dlg = new LoggerDialog("Dodawanie do FK", faktobotAutoWorker.AddToFK, rejestrVatItems))
            {
                dlg.ShowDialog();
            }
        }

        public override void AfterLoad()
        {
            base.AfterLoad();
            // Starts the login as soon as the view has loaded, which leads into LoginFK.
            loginItem.PerformClick();
        }

        private void GridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles are non-data rows such as the auto filter row, and a null value
            // could not be cast to the enum.
            if (e.CellValue == null || e.RowHandle < 0) return;

            if (e.Column == colStawkaVatSymbol)
            {
                // Replaces the raw enum name with its description attribute text. Only the display
                // text changes; the bound StawkiVAT value stays the same.
                e.DisplayText = Tools.DescriptionAttr((StawkiVAT)e.CellValue);
            }
        }

        protected override void LogoutFk()
        {
            base.LogoutFk();
            // Removes the rows so invoices from the logged-out firm are no longer shown or
            // selectable.
            rejestrVatItemBindingSource.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNazwaTowaruUslugi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amountItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colStawkaVatSymbol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVAT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNettoRazem2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fakturyGrid = new Common.Types.CustomGridControl();
            this.rejestrVatItemBindingSource = new System.Windows.Forms.BindingSource();
            this.fakturyView = new Common.Types.CustomGridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormaPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypRejestru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTermin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNettoRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBruttoRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejestrVatItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 645);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1039, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(1039, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // gridView1
            // 
            this.gridView1.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView1.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.gridView1.Appearance.Row.Options.UseFont = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaTowaruUslugi,
            this.colIlosc,
            this.colNetto,
            this.colStawkaVatSymbol,
            this.colVAT,
            this.colBrutto,
            this.colNettoRazem2});
            this.gridView1.GridControl = this.fakturyGrid;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.GridView1_CustomDrawCell);
            // 
            // colNazwaTowaruUslugi
            // 
            this.colNazwaTowaruUslugi.Caption = "Nazwa pozycji";
            this.colNazwaTowaruUslugi.FieldName = "NazwaTowaruUslugi";
            this.colNazwaTowaruUslugi.Name = "colNazwaTowaruUslugi";
            this.colNazwaTowaruUslugi.OptionsColumn.AllowEdit = false;
            this.colNazwaTowaruUslugi.OptionsColumn.ReadOnly = true;
            this.colNazwaTowaruUslugi.Visible = true;
            this.colNazwaTowaruUslugi.VisibleIndex = 0;
            this.colNazwaTowaruUslugi.Width = 378;
            // 
            // colIlosc
            // 
            this.colIlosc.AppearanceCell.Options.UseTextOptions = true;
            this.colIlosc.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIlosc.AppearanceHeader.Options.UseTextOptions = true;
            this.colIlosc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.MaxWidth = 120;
            this.colIlosc.MinWidth = 120;
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.OptionsColumn.AllowEdit = false;
            this.colIlosc.OptionsColumn.ReadOnly = true;
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 1;
            this.colIlosc.Width = 120;
            // 
            // colNetto
            // 
            this.colNetto.Caption = "Kwota netto (za jednostkę)";
            this.colNetto.ColumnEdit = this.amountItemTextEdit;
            this.colNetto.FieldName = "Netto";
            this.colNetto.Name = "colNetto";
            this.colNetto.OptionsColumn.AllowEdit = false;
            this.colNetto.OptionsColumn.ReadOnly = true;
            this.colNetto.Visible = true;
            this.colNetto.VisibleIndex = 2;
            this.colNetto.Width = 243;
            // 
            // amountItemTextEdit
            // 
            this.amountItemTextEdit.AutoHeight = false;
            this.amountItemTextEdit.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.amountItemTextEdit.MaskSettings.Set("mask", "n");
            this.amountItemTextEdit.Name = "amountItemTextEdit";
            this.amountItemTextEdit.UseMaskAsDisplayFormat = true;
            // 
            // colStawkaVatSymbol
            // 
            this.colStawkaVatSymbol.Caption = "Stawka VAT";
            this.colStawkaVatSymbol.FieldName = "StawkaVatSymbol";
            this.colStawkaVatSymbol.Name = "colStawkaVatSymbol";
            this.colStawkaVatSymbol.OptionsColumn.AllowEdit = false;
            this.colStawkaVatSymbol.OptionsColumn.ReadOnly = true;
            // 
            // colVAT
            // 
            this.colVAT.Caption = "Kwota VAT";
            this.colVAT.ColumnEdit = this.amountItemTextEdit;
            this.colVAT.FieldName = "VAT";
            this.colVAT.Name = "colVAT";
            this.colVAT.OptionsColumn.AllowEdit = false;
            this.colVAT.OptionsColumn.ReadOnly = true;
            // 
            // colBrutto
            // 
            this.colBrutto.Caption = "Kwota brutto";
            this.colBrutto.ColumnEdit = this.amountItemTextEdit;
            this.colBrutto.FieldName = "Brutto";
            this.colBrutto.Name = "colBrutto";
            this.colBrutto.OptionsColumn.AllowEdit = false;
            this.colBrutto.OptionsColumn.ReadOnly = true;
            // 
            // colNettoRazem2
            // 
            this.colNettoRazem2.Caption = "Netto razem (netto * ilość)";
            this.colNettoRazem2.ColumnEdit = this.amountItemTextEdit;
            this.colNettoRazem2.FieldName = "NettoRazem";
            this.colNettoRazem2.Name = "colNettoRazem2";
            this.colNettoRazem2.OptionsColumn.AllowEdit = false;
            this.colNettoRazem2.OptionsColumn.ReadOnly = true;
            this.colNettoRazem2.Visible = true;
            this.colNettoRazem2.VisibleIndex = 3;
            this.colNettoRazem2.Width = 250;
            // 
            // fakturyGrid
            // 
            this.fakturyGrid.DataSource = this.rejestrVatItemBindingSource;
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "Pozycje";
            this.fakturyGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.fakturyGrid.Location = new System.Drawing.Point(8, 8);
            this.fakturyGrid.MainView = this.fakturyView;
            this.fakturyGrid.MenuManager = this.ribbon;
            this.fakturyGrid.Name = "fakturyGrid";
            this.fakturyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.amountItemTextEdit});
            this.fakturyGrid.Size = new System.Drawing.Size(1023, 428);
            this.fakturyGrid.TabIndex = 4;
            this.fakturyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fakturyView,
            this.gridView1});
            // 
            // rejestrVatItemBindingSource
            // 
            this.rejestrVatItemBindingSource.DataSource = typeof(Meltalix.Data.ProgramFkItems.RejestrVatItem);
            // 
            // fakturyView
            // 
            this.fakturyView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.fakturyView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.fakturyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fakturyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.fakturyView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fakturyView.Appearance.Row.Options.UseFont = true;
            this.fakturyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colKontrahent,
            this.colFormaPlatnosci,
            this.colTypRejestru,
            this.colDataOperacji,
            this.colDataWystawienia,
            this.colDataDokumentu,
            this.colTermin,
            this.colStatusDodania,
            this.colNettoRazem,
            this.colVatRazem,
            this.colBruttoRazem,
            this.colTyp,
            this.colNumerDokumentu,
            this.colDefDokumentu});
            this.fakturyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.fakturyView.GridControl = this.fakturyGrid;
            this.fakturyView.IndicatorWidth = 55;
            this.fakturyView.Name = "fakturyView";
            this.fakturyView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.fakturyView.OptionsSelection.MultiSelect = true;
            this.fakturyView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.fakturyView.OptionsView.ShowAutoFilterRow = true;
            this.fakturyView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.fakturyView.OptionsView.ShowGroupPanel = false;
            this.fakturyView.ShowFindRow = true;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colKontrahent
            // 
            this.colKontrahent.Caption = "Nazwa";
            this.colKontrahent.FieldName = "Kontrahent.Nazwa";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.OptionsColumn.AllowEdit = false;
            this.colKontrahent.OptionsColumn.ReadOnly = true;
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 1;
            // 
            // colFormaPlatnosci
            // 
            this.colFormaPlatnosci.Caption = "Forma płatności";
            this.colFormaPlatnosci.FieldName = "FormaPlatnosci";
            this.colFormaPlatnosci.Name = "colFormaPlatnosci";
            this.colFormaPlatnosci.OptionsColumn.AllowEdit = false;
            this.colFormaPlatnosci.OptionsColumn.ReadOnly = true;
            this.colFormaPlatnosci.Visible = true;
            this.colFormaPlatnosci.VisibleIndex = 2;
            // 
            // colTypRejestru
            // 
            this.colTypRejestru.Caption = "Typ rejestru";
            this.colTypRejestru.FieldName = "TypRejestru";
            this.colTypRejestru.Name = "colTypRejestru";
            this.colTypRejestru.OptionsColumn.AllowEdit = false;
            this.colTypRejestru.OptionsColumn.ReadOnly = true;
            // 
            // colDataOperacji
            // 
            this.colDataOperacji.Caption = "Data operacji";
            this.colDataOperacji.FieldName = "DataOperacji";
            this.colDataOperacji.Name = "colDataOperacji";
            this.colDataOperacji.OptionsColumn.AllowEdit = false;
            this.colDataOperacji.OptionsColumn.ReadOnly = true;
            this.colDataOperacji.Visible = true;
            this.colDataOperacji.VisibleIndex = 4;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.OptionsColumn.AllowEdit = false;
            this.colDataWystawienia.OptionsColumn.ReadOnly = true;
            // 
            // colDataDokumentu
            // 
            this.colDataDokumentu.FieldName = "DataDokumentu";
            this.colDataDokumentu.Name = "colDataDokumentu";
            this.colDataDokumentu.OptionsColumn.AllowEdit = false;
            this.colDataDokumentu.OptionsColumn.ReadOnly = true;
            // 
            // colTermin
            // 
            this.colTermin.Caption = "Termin płatności";
            this.colTermin.FieldName = "Termin";
            this.colTermin.Name = "colTermin";
            this.colTermin.OptionsColumn.AllowEdit = false;
            this.colTermin.OptionsColumn.ReadOnly = true;
            this.colTermin.Visible = true;
            this.colTermin.VisibleIndex = 5;
            // 
            // colStatusDodania
            // 
            this.colStatusDodania.Caption = "Status dodania";
            this.colStatusDodania.FieldName = "StatusDodania";
            this.colStatusDodania.Name = "colStatusDodania";
            this.colStatusDodania.OptionsColumn.AllowEdit = false;
            this.colStatusDodania.OptionsColumn.ReadOnly = true;
            this.colStatusDodania.Visible = true;
            this.colStatusDodania.VisibleIndex = 8;
            // 
            // colNettoRazem
            // 
            this.colNettoRazem.Caption = "Razem netto";
            this.colNettoRazem.ColumnEdit = this.amountItemTextEdit;
            this.colNettoRazem.FieldName = "NettoRazemIlosc";
            this.colNettoRazem.Name = "colNettoRazem";
            this.colNettoRazem.OptionsColumn.AllowEdit = false;
            this.colNettoRazem.OptionsColumn.ReadOnly = true;
            this.colNettoRazem.Visible = true;
            this.colNettoRazem.VisibleIndex = 6;
            // 
            // colVatRazem
            // 
            this.colVatRazem.Caption = "Razem VAT";
            this.colVatRazem.FieldName = "VatRazem";
            this.colVatRazem.Name = "colVatRazem";
            this.colVatRazem.OptionsColumn.AllowEdit = false;
            this.colVatRazem.OptionsColumn.ReadOnly = true;
            // 
            // colBruttoRazem
            // 
            this.colBruttoRazem.Caption = "Razem brutto";
            this.colBruttoRazem.FieldName = "BruttoRazem";
            this.colBruttoRazem.Name = "colBruttoRazem";
            this.colBruttoRazem.OptionsColumn.AllowEdit = false;
            this.colBruttoRazem.OptionsColumn.ReadOnly = true;
            // 
            // colTyp
            // 
            this.colTyp.FieldName = "Typ";
            this.colTyp.Name = "colTyp";
            this.colTyp.OptionsColumn.AllowEdit = false;
            this.colTyp.OptionsColumn.ReadOnly = true;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.Caption = "Nr. dokumentu";
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.OptionsColumn.AllowEdit = false;
            this.colNumerDokumentu.OptionsColumn.ReadOnly = true;
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 7;
            // 
            // colDefDokumentu
            // 
            this.colDefDokumentu.Caption = "Symbol dok.";
            this.colDefDokumentu.FieldName = "DefDokumentu.Symbol";
            this.colDefDokumentu.Name = "colDefDokumentu";
            this.colDefDokumentu.OptionsColumn.AllowEdit = false;
            this.colDefDokumentu.OptionsColumn.ReadOnly = true;
            this.colDefDokumentu.Visible = true;
            this.colDefDokumentu.VisibleIndex = 3;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.fakturyGrid);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 201);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1039, 444);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1039, 444);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.fakturyGrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1029, 434);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // FaktobotView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1039, 682);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FaktobotView";
            this.Text = "FaktobotView";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.amountItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejestrVatItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        /// <summary>
        /// Returns the RejestrVatItem bound to the row handle, or null when that row holds
        /// something else.
        /// </summary>
        private RejestrVatItem GetInvoiceRow(int rowHandle)
        {
            return this.fakturyView.GetRow(rowHandle) as RejestrVatItem;
        }
    }
}
