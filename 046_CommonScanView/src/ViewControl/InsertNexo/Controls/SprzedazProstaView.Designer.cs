namespace Common.Scan.View.ViewControl.InsertNexo.Controls
{
    partial class SprzedazProstaView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.szczegolyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRejestrVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rejestrVatItemLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTransackajaVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.transakcjaVatGridEditor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMiesiacOdliczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.miesiacOdlGridEditor = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpisGridEditor = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colProporcjaBazowa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pbGridCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.zdarzenieTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.walutaControl1 = new Common.Scan.View.ViewControl.InsertNexo.Controls.WalutaControl();
            this.miesiacNaliczeniaEdit = new Common.Types.MonthYearEdit();
            this.typDokumentuJpkEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.grupyAsortymentuJpkEdit = new Common.Scan.View.Inputs.KodyJpkInput();
            this.naliczajVatPoZaplacieCheck = new DevExpress.XtraEditors.CheckEdit();
            this.procedutyJpkInput = new Common.Scan.View.Inputs.KodyJpkInput();
            this.rejestrEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.transakcjaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.wplywNaRozliczenieVatCheck = new DevExpress.XtraEditors.CheckEdit();
            this.proporcjaBazowaCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ksiegowowsTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ksiegowoscView1 = new Common.Scan.View.ViewControl.InsertNexo.Controls.KsiegowoscView();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pozycjaVatInsertNexoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colKwotaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currencyEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colKwotaVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKwotaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdStawka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stawkiVatItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colKategoriaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kategoriaGridEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colKategoriaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stawkaRyczaltuGridEditor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colStawkaRyczaltu = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szczegolyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejestrVatItemLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatGridEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacOdlGridEditor.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacOdlGridEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colOpisGridEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGridCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.zdarzenieTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNaliczeniaEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNaliczeniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentuJpkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naliczajVatPoZaplacieCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejestrEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wplywNaRozliczenieVatCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proporcjaBazowaCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.ksiegowowsTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaVatInsertNexoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkiVatItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaGridEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaRyczaltuGridEditor)).BeginInit();
            this.SuspendLayout();
            // 
            // pozycjeGrid
            // 
            this.pozycjeGrid.DataSource = this.pozycjaVatInsertNexoBindingSource;
            gridLevelNode1.LevelTemplate = this.szczegolyView;
            gridLevelNode1.RelationName = "Szczegoly";
            this.pozycjeGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.pozycjeGrid.Location = new System.Drawing.Point(3, 421);
            this.pozycjeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.stawkiVatItem,
            this.currencyEdit,
            this.rejestrVatItemLookUpEdit,
            this.transakcjaVatGridEditor,
            this.miesiacOdlGridEditor,
            this.colOpisGridEditor,
            this.pbGridCheckEdit,
            this.kategoriaGridEdit,
            this.stawkaRyczaltuGridEditor});
            this.pozycjeGrid.Size = new System.Drawing.Size(909, 207);
            this.pozycjeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.szczegolyView});
            // 
            // pozycjeView
            // 
            this.pozycjeView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.pozycjeView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.FooterPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.HeaderPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.Row.Options.UseFont = true;
            this.pozycjeView.Appearance.ViewCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.ViewCaption.Options.UseFont = true;
            this.pozycjeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKategoriaId,
            this.colKategoriaOpis,
            this.colStawkaRyczaltu,
            this.colIdStawka,
            this.colKwotaNetto,
            this.colKwotaVat,
            this.colKwotaBrutto});
            this.pozycjeView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.pozycjeView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.pozycjeView.OptionsView.ShowFooter = true;
            this.pozycjeView.OptionsView.ShowGroupPanel = false;
            this.pozycjeView.ShowFindRow = false;
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new System.Drawing.Size(909, 412);
            // 
            // szczegolyView
            // 
            this.szczegolyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szczegolyView.Appearance.HeaderPanel.Options.UseFont = true;
            this.szczegolyView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szczegolyView.Appearance.Row.Options.UseFont = true;
            this.szczegolyView.Appearance.ViewCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szczegolyView.Appearance.ViewCaption.Options.UseFont = true;
            this.szczegolyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRejestrVat,
            this.colTransackajaVat,
            this.colMiesiacOdliczenia,
            this.colOpis,
            this.colProporcjaBazowa});
            this.szczegolyView.GridControl = this.pozycjeGrid;
            this.szczegolyView.Name = "szczegolyView";
            this.szczegolyView.OptionsView.ShowGroupPanel = false;
            this.szczegolyView.ViewCaption = "Szczegóły";
            // 
            // colRejestrVat
            // 
            this.colRejestrVat.AppearanceHeader.Options.UseTextOptions = true;
            this.colRejestrVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colRejestrVat.Caption = "RV";
            this.colRejestrVat.ColumnEdit = this.rejestrVatItemLookUpEdit;
            this.colRejestrVat.FieldName = "RejestrVat";
            this.colRejestrVat.Name = "colRejestrVat";
            this.colRejestrVat.Visible = true;
            this.colRejestrVat.VisibleIndex = 0;
            this.colRejestrVat.Width = 161;
            // 
            // rejestrVatItemLookUpEdit
            // 
            this.rejestrVatItemLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rejestrVatItemLookUpEdit.AppearanceDropDown.Options.UseFont = true;
            this.rejestrVatItemLookUpEdit.AutoHeight = false;
            this.rejestrVatItemLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rejestrVatItemLookUpEdit.DisplayMember = "Nazwa";
            this.rejestrVatItemLookUpEdit.Name = "rejestrVatItemLookUpEdit";
            this.rejestrVatItemLookUpEdit.NullText = "";
            this.rejestrVatItemLookUpEdit.ShowFooter = false;
            this.rejestrVatItemLookUpEdit.ShowHeader = false;
            this.rejestrVatItemLookUpEdit.ValueMember = "ID";
            // 
            // colTransackajaVat
            // 
            this.colTransackajaVat.AppearanceHeader.Options.UseTextOptions = true;
            this.colTransackajaVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colTransackajaVat.Caption = "TV";
            this.colTransackajaVat.ColumnEdit = this.transakcjaVatGridEditor;
            this.colTransackajaVat.FieldName = "TransackajaVat";
            this.colTransackajaVat.Name = "colTransackajaVat";
            this.colTransackajaVat.Visible = true;
            this.colTransackajaVat.VisibleIndex = 1;
            this.colTransackajaVat.Width = 161;
            // 
            // transakcjaVatGridEditor
            // 
            this.transakcjaVatGridEditor.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.transakcjaVatGridEditor.AppearanceDropDown.Options.UseFont = true;
            this.transakcjaVatGridEditor.AutoHeight = false;
            this.transakcjaVatGridEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.transakcjaVatGridEditor.DisplayMember = "Nazwa";
            this.transakcjaVatGridEditor.Name = "transakcjaVatGridEditor";
            this.transakcjaVatGridEditor.NullText = "";
            this.transakcjaVatGridEditor.ShowFooter = false;
            this.transakcjaVatGridEditor.ShowHeader = false;
            this.transakcjaVatGridEditor.ValueMember = "ID";
            // 
            // colMiesiacOdliczenia
            // 
            this.colMiesiacOdliczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.colMiesiacOdliczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMiesiacOdliczenia.Caption = "Miesiąc naliczenia";
            this.colMiesiacOdliczenia.ColumnEdit = this.miesiacOdlGridEditor;
            this.colMiesiacOdliczenia.FieldName = "MiesiacOdliczenia";
            this.colMiesiacOdliczenia.Name = "colMiesiacOdliczenia";
            this.colMiesiacOdliczenia.Visible = true;
            this.colMiesiacOdliczenia.VisibleIndex = 2;
            this.colMiesiacOdliczenia.Width = 161;
            // 
            // miesiacOdlGridEditor
            // 
            this.miesiacOdlGridEditor.AutoHeight = false;
            this.miesiacOdlGridEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.miesiacOdlGridEditor.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.miesiacOdlGridEditor.Mask.EditMask = "y";
            this.miesiacOdlGridEditor.Mask.UseMaskAsDisplayFormat = true;
            this.miesiacOdlGridEditor.Name = "miesiacOdlGridEditor";
            this.miesiacOdlGridEditor.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.YearView;
            this.miesiacOdlGridEditor.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            // 
            // colOpis
            // 
            this.colOpis.AppearanceHeader.Options.UseTextOptions = true;
            this.colOpis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOpis.Caption = "Opis";
            this.colOpis.ColumnEdit = this.colOpisGridEditor;
            this.colOpis.FieldName = "Opis";
            this.colOpis.Name = "colOpis";
            this.colOpis.Visible = true;
            this.colOpis.VisibleIndex = 3;
            this.colOpis.Width = 263;
            // 
            // colOpisGridEditor
            // 
            this.colOpisGridEditor.AutoHeight = false;
            this.colOpisGridEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colOpisGridEditor.Name = "colOpisGridEditor";
            // 
            // colProporcjaBazowa
            // 
            this.colProporcjaBazowa.AppearanceHeader.Options.UseTextOptions = true;
            this.colProporcjaBazowa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProporcjaBazowa.Caption = "PB";
            this.colProporcjaBazowa.ColumnEdit = this.pbGridCheckEdit;
            this.colProporcjaBazowa.FieldName = "ProporcjaBazowa";
            this.colProporcjaBazowa.Name = "colProporcjaBazowa";
            this.colProporcjaBazowa.OptionsColumn.AllowSize = false;
            this.colProporcjaBazowa.OptionsColumn.FixedWidth = true;
            this.colProporcjaBazowa.Visible = true;
            this.colProporcjaBazowa.VisibleIndex = 4;
            this.colProporcjaBazowa.Width = 62;
            // 
            // pbGridCheckEdit
            // 
            this.pbGridCheckEdit.AutoHeight = false;
            this.pbGridCheckEdit.Name = "pbGridCheckEdit";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.xtraTabControl1);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(909, 412);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.Location = new System.Drawing.Point(4, 4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.zdarzenieTabPage;
            this.xtraTabControl1.Size = new System.Drawing.Size(901, 404);
            this.xtraTabControl1.TabIndex = 18;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.zdarzenieTabPage,
            this.ksiegowowsTabPage});
            // 
            // zdarzenieTabPage
            // 
            this.zdarzenieTabPage.Controls.Add(this.layoutControl3);
            this.zdarzenieTabPage.Name = "zdarzenieTabPage";
            this.zdarzenieTabPage.Size = new System.Drawing.Size(899, 372);
            this.zdarzenieTabPage.Text = "Zdarzenie";
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.walutaControl1);
            this.layoutControl3.Controls.Add(this.miesiacNaliczeniaEdit);
            this.layoutControl3.Controls.Add(this.typDokumentuJpkEdit);
            this.layoutControl3.Controls.Add(this.grupyAsortymentuJpkEdit);
            this.layoutControl3.Controls.Add(this.naliczajVatPoZaplacieCheck);
            this.layoutControl3.Controls.Add(this.procedutyJpkInput);
            this.layoutControl3.Controls.Add(this.rejestrEdit);
            this.layoutControl3.Controls.Add(this.transakcjaEdit);
            this.layoutControl3.Controls.Add(this.wplywNaRozliczenieVatCheck);
            this.layoutControl3.Controls.Add(this.proporcjaBazowaCheck);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup1;
            this.layoutControl3.Size = new System.Drawing.Size(899, 372);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // walutaControl1
            // 
            this.walutaControl1.Location = new System.Drawing.Point(3, 243);
            this.walutaControl1.Margin = new System.Windows.Forms.Padding(1);
            this.walutaControl1.MaximumSize = new System.Drawing.Size(600, 38);
            this.walutaControl1.MinimumSize = new System.Drawing.Size(520, 38);
            this.walutaControl1.Name = "walutaControl1";
            this.walutaControl1.Size = new System.Drawing.Size(600, 38);
            this.walutaControl1.TabIndex = 18;
            this.walutaControl1.TextToControlDistance = 122;
            // 
            // miesiacNaliczeniaEdit
            // 
            this.miesiacNaliczeniaEdit.EditValue = null;
            this.miesiacNaliczeniaEdit.Location = new System.Drawing.Point(159, 3);
            this.miesiacNaliczeniaEdit.Name = "miesiacNaliczeniaEdit";
            this.miesiacNaliczeniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.miesiacNaliczeniaEdit.Properties.Appearance.Options.UseFont = true;
            this.miesiacNaliczeniaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.miesiacNaliczeniaEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.miesiacNaliczeniaEdit.Properties.Mask.EditMask = "y";
            this.miesiacNaliczeniaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.miesiacNaliczeniaEdit.Properties.MaskSettings.Set("mask", "y");
            this.miesiacNaliczeniaEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.miesiacNaliczeniaEdit.Size = new System.Drawing.Size(157, 32);
            this.miesiacNaliczeniaEdit.StyleController = this.layoutControl3;
            this.miesiacNaliczeniaEdit.TabIndex = 4;
            // 
            // typDokumentuJpkEdit
            // 
            this.typDokumentuJpkEdit.Location = new System.Drawing.Point(159, 205);
            this.typDokumentuJpkEdit.Name = "typDokumentuJpkEdit";
            this.typDokumentuJpkEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.typDokumentuJpkEdit.Properties.Appearance.Options.UseFont = true;
            this.typDokumentuJpkEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.typDokumentuJpkEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.typDokumentuJpkEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typDokumentuJpkEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name7")});
            this.typDokumentuJpkEdit.Properties.DisplayMember = "Value";
            this.typDokumentuJpkEdit.Properties.NullText = "[------------]";
            this.typDokumentuJpkEdit.Properties.ShowFooter = false;
            this.typDokumentuJpkEdit.Properties.ShowHeader = false;
            this.typDokumentuJpkEdit.Properties.ValueMember = "Id";
            this.typDokumentuJpkEdit.Size = new System.Drawing.Size(737, 32);
            this.typDokumentuJpkEdit.StyleController = this.layoutControl3;
            this.typDokumentuJpkEdit.TabIndex = 13;
            // 
            // grupyAsortymentuJpkEdit
            // 
            this.grupyAsortymentuJpkEdit.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.grupyAsortymentuJpkEdit.Appearance.Options.UseFont = true;
            this.grupyAsortymentuJpkEdit.Context = null;
            this.grupyAsortymentuJpkEdit.Location = new System.Drawing.Point(159, 162);
            this.grupyAsortymentuJpkEdit.Margin = new System.Windows.Forms.Padding(0);
            this.grupyAsortymentuJpkEdit.Name = "grupyAsortymentuJpkEdit";
            this.grupyAsortymentuJpkEdit.ReadOnly = false;
            this.grupyAsortymentuJpkEdit.Size = new System.Drawing.Size(737, 37);
            this.grupyAsortymentuJpkEdit.TabIndex = 17;
            // 
            // naliczajVatPoZaplacieCheck
            // 
            this.naliczajVatPoZaplacieCheck.Location = new System.Drawing.Point(322, 9);
            this.naliczajVatPoZaplacieCheck.Name = "naliczajVatPoZaplacieCheck";
            this.naliczajVatPoZaplacieCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.naliczajVatPoZaplacieCheck.Properties.Appearance.Options.UseFont = true;
            this.naliczajVatPoZaplacieCheck.Properties.Caption = "Naliczaj VAT po zapłacie";
            this.naliczajVatPoZaplacieCheck.Size = new System.Drawing.Size(193, 22);
            this.naliczajVatPoZaplacieCheck.StyleController = this.layoutControl3;
            this.naliczajVatPoZaplacieCheck.TabIndex = 5;
            // 
            // procedutyJpkInput
            // 
            this.procedutyJpkInput.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.procedutyJpkInput.Appearance.Options.UseFont = true;
            this.procedutyJpkInput.Context = null;
            this.procedutyJpkInput.Location = new System.Drawing.Point(159, 119);
            this.procedutyJpkInput.Margin = new System.Windows.Forms.Padding(0);
            this.procedutyJpkInput.Name = "procedutyJpkInput";
            this.procedutyJpkInput.ReadOnly = false;
            this.procedutyJpkInput.Size = new System.Drawing.Size(737, 37);
            this.procedutyJpkInput.TabIndex = 16;
            // 
            // rejestrEdit
            // 
            this.rejestrEdit.Location = new System.Drawing.Point(159, 81);
            this.rejestrEdit.Name = "rejestrEdit";
            this.rejestrEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rejestrEdit.Properties.Appearance.Options.UseFont = true;
            this.rejestrEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rejestrEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.rejestrEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rejestrEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.rejestrEdit.Properties.DisplayMember = "Nazwa";
            this.rejestrEdit.Properties.NullText = "[------------]";
            this.rejestrEdit.Properties.ShowFooter = false;
            this.rejestrEdit.Properties.ShowHeader = false;
            this.rejestrEdit.Properties.ValueMember = "Kod";
            this.rejestrEdit.Size = new System.Drawing.Size(737, 32);
            this.rejestrEdit.StyleController = this.layoutControl3;
            this.rejestrEdit.TabIndex = 10;
            // 
            // transakcjaEdit
            // 
            this.transakcjaEdit.Location = new System.Drawing.Point(159, 43);
            this.transakcjaEdit.Name = "transakcjaEdit";
            this.transakcjaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.transakcjaEdit.Properties.Appearance.Options.UseFont = true;
            this.transakcjaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.transakcjaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.transakcjaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.transakcjaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.transakcjaEdit.Properties.DisplayMember = "Nazwa";
            this.transakcjaEdit.Properties.NullText = "[------------]";
            this.transakcjaEdit.Properties.ShowFooter = false;
            this.transakcjaEdit.Properties.ShowHeader = false;
            this.transakcjaEdit.Properties.ValueMember = "Kod";
            this.transakcjaEdit.Size = new System.Drawing.Size(737, 32);
            this.transakcjaEdit.StyleController = this.layoutControl3;
            this.transakcjaEdit.TabIndex = 9;
            // 
            // wplywNaRozliczenieVatCheck
            // 
            this.wplywNaRozliczenieVatCheck.Location = new System.Drawing.Point(680, 9);
            this.wplywNaRozliczenieVatCheck.Name = "wplywNaRozliczenieVatCheck";
            this.wplywNaRozliczenieVatCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.wplywNaRozliczenieVatCheck.Properties.Appearance.Options.UseFont = true;
            this.wplywNaRozliczenieVatCheck.Properties.Caption = "Wpływa na rozliczenie VAT";
            this.wplywNaRozliczenieVatCheck.Size = new System.Drawing.Size(216, 22);
            this.wplywNaRozliczenieVatCheck.StyleController = this.layoutControl3;
            this.wplywNaRozliczenieVatCheck.TabIndex = 7;
            // 
            // proporcjaBazowaCheck
            // 
            this.proporcjaBazowaCheck.Location = new System.Drawing.Point(521, 9);
            this.proporcjaBazowaCheck.Name = "proporcjaBazowaCheck";
            this.proporcjaBazowaCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.proporcjaBazowaCheck.Properties.Appearance.Options.UseFont = true;
            this.proporcjaBazowaCheck.Properties.Caption = "Proporcja  bazowa";
            this.proporcjaBazowaCheck.Size = new System.Drawing.Size(153, 22);
            this.proporcjaBazowaCheck.StyleController = this.layoutControl3;
            this.proporcjaBazowaCheck.TabIndex = 6;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem5,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(899, 372);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.miesiacNaliczeniaEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(260, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(319, 40);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Miesiąc naliczenia:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(140, 18);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 284);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(899, 88);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.naliczajVatPoZaplacieCheck;
            this.layoutControlItem2.Location = new System.Drawing.Point(319, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(199, 40);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem3.Control = this.proporcjaBazowaCheck;
            this.layoutControlItem3.Location = new System.Drawing.Point(518, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(159, 40);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem4.Control = this.wplywNaRozliczenieVatCheck;
            this.layoutControlItem4.Location = new System.Drawing.Point(677, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(222, 40);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.transakcjaEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(899, 38);
            this.layoutControlItem6.Text = "Transakcja:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(140, 18);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.rejestrEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(899, 38);
            this.layoutControlItem7.Text = "Rejestr:";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(140, 18);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.procedutyJpkInput;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 116);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 43);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(174, 43);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(899, 43);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Procedury JPK:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(140, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.grupyAsortymentuJpkEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 159);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 43);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(174, 43);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(899, 43);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Grupy asortymentu JPK:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(140, 18);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.typDokumentuJpkEdit;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 202);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(899, 38);
            this.layoutControlItem10.Text = "Typ dokumentu JPK:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(140, 18);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.walutaControl1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(899, 44);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // ksiegowowsTabPage
            // 
            this.ksiegowowsTabPage.Controls.Add(this.ksiegowoscView1);
            this.ksiegowowsTabPage.Name = "ksiegowowsTabPage";
            this.ksiegowowsTabPage.Size = new System.Drawing.Size(899, 346);
            this.ksiegowowsTabPage.Text = "Księgowość";
            // 
            // ksiegowoscView1
            // 
            this.ksiegowoscView1.Context = null;
            this.ksiegowoscView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ksiegowoscView1.InsertNexo = null;
            this.ksiegowoscView1.Location = new System.Drawing.Point(0, 0);
            this.ksiegowoscView1.Name = "ksiegowoscView1";
            this.ksiegowoscView1.Size = new System.Drawing.Size(899, 346);
            this.ksiegowoscView1.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.Root.Size = new System.Drawing.Size(909, 412);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.xtraTabControl1;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(907, 410);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // pozycjaVatInsertNexoBindingSource
            // 
            this.pozycjaVatInsertNexoBindingSource.DataSource = typeof(Fk.InsertNexo.Classes.PozycjaVatInsertNexo);
            // 
            // colKwotaNetto
            // 
            this.colKwotaNetto.AppearanceHeader.Options.UseTextOptions = true;
            this.colKwotaNetto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKwotaNetto.Caption = "Netto";
            this.colKwotaNetto.ColumnEdit = this.currencyEdit;
            this.colKwotaNetto.FieldName = "KwotaNetto";
            this.colKwotaNetto.Name = "colKwotaNetto";
            this.colKwotaNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaNetto", "{0:n2}")});
            this.colKwotaNetto.Visible = true;
            this.colKwotaNetto.VisibleIndex = 4;
            // 
            // currencyEdit
            // 
            this.currencyEdit.AutoHeight = false;
            this.currencyEdit.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.currencyEdit.MaskSettings.Set("mask", "f2");
            this.currencyEdit.Name = "currencyEdit";
            this.currencyEdit.UseMaskAsDisplayFormat = true;
            // 
            // colKwotaVat
            // 
            this.colKwotaVat.AppearanceHeader.Options.UseTextOptions = true;
            this.colKwotaVat.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKwotaVat.Caption = "VAT";
            this.colKwotaVat.ColumnEdit = this.currencyEdit;
            this.colKwotaVat.FieldName = "KwotaVat";
            this.colKwotaVat.Name = "colKwotaVat";
            this.colKwotaVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaVat", "{0:n2}")});
            this.colKwotaVat.Visible = true;
            this.colKwotaVat.VisibleIndex = 5;
            // 
            // colKwotaBrutto
            // 
            this.colKwotaBrutto.AppearanceHeader.Options.UseTextOptions = true;
            this.colKwotaBrutto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKwotaBrutto.Caption = "Brutto";
            this.colKwotaBrutto.ColumnEdit = this.currencyEdit;
            this.colKwotaBrutto.FieldName = "KwotaBrutto";
            this.colKwotaBrutto.Name = "colKwotaBrutto";
            this.colKwotaBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaBrutto", "{0:n2}")});
            this.colKwotaBrutto.Visible = true;
            this.colKwotaBrutto.VisibleIndex = 6;
            // 
            // colIdStawka
            // 
            this.colIdStawka.AppearanceCell.Options.UseTextOptions = true;
            this.colIdStawka.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdStawka.AppearanceHeader.Options.UseTextOptions = true;
            this.colIdStawka.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIdStawka.Caption = "Stawka";
            this.colIdStawka.ColumnEdit = this.stawkiVatItem;
            this.colIdStawka.FieldName = "IdStawka";
            this.colIdStawka.Name = "colIdStawka";
            this.colIdStawka.Visible = true;
            this.colIdStawka.VisibleIndex = 3;
            // 
            // stawkiVatItem
            // 
            this.stawkiVatItem.Appearance.Options.UseTextOptions = true;
            this.stawkiVatItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stawkiVatItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stawkiVatItem.AppearanceDropDown.Options.UseFont = true;
            this.stawkiVatItem.AppearanceDropDown.Options.UseTextOptions = true;
            this.stawkiVatItem.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stawkiVatItem.AutoHeight = false;
            this.stawkiVatItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stawkiVatItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.stawkiVatItem.DisplayMember = "Nazwa";
            this.stawkiVatItem.Name = "stawkiVatItem";
            this.stawkiVatItem.NullText = "Wybierz stawkę...";
            this.stawkiVatItem.ShowFooter = false;
            this.stawkiVatItem.ShowHeader = false;
            this.stawkiVatItem.ValueMember = "ID";
            // 
            // colKategoriaId
            // 
            this.colKategoriaId.AppearanceHeader.Options.UseTextOptions = true;
            this.colKategoriaId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKategoriaId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colKategoriaId.Caption = "Kategoria księgowa";
            this.colKategoriaId.ColumnEdit = this.kategoriaGridEdit;
            this.colKategoriaId.FieldName = "KategoriaId";
            this.colKategoriaId.Name = "colKategoriaId";
            this.colKategoriaId.OptionsColumn.AllowEdit = false;
            this.colKategoriaId.OptionsColumn.ReadOnly = true;
            this.colKategoriaId.Visible = true;
            this.colKategoriaId.VisibleIndex = 0;
            // 
            // kategoriaGridEdit
            // 
            this.kategoriaGridEdit.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kategoriaGridEdit.AppearanceDropDown.Options.UseFont = true;
            this.kategoriaGridEdit.AutoHeight = false;
            this.kategoriaGridEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kategoriaGridEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name2")});
            this.kategoriaGridEdit.DisplayMember = "Value";
            this.kategoriaGridEdit.Name = "kategoriaGridEdit";
            this.kategoriaGridEdit.NullText = "";
            this.kategoriaGridEdit.ShowFooter = false;
            this.kategoriaGridEdit.ShowHeader = false;
            this.kategoriaGridEdit.ValueMember = "Id";
            // 
            // colKategoriaOpis
            // 
            this.colKategoriaOpis.AppearanceHeader.Options.UseTextOptions = true;
            this.colKategoriaOpis.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colKategoriaOpis.Caption = "Opis księgowy";
            this.colKategoriaOpis.FieldName = "KategoriaOpis";
            this.colKategoriaOpis.Name = "colKategoriaOpis";
            this.colKategoriaOpis.OptionsColumn.AllowEdit = false;
            this.colKategoriaOpis.OptionsColumn.ReadOnly = true;
            this.colKategoriaOpis.Visible = true;
            this.colKategoriaOpis.VisibleIndex = 1;
            // 
            // stawkaRyczaltuGridEditor
            // 
            this.stawkaRyczaltuGridEditor.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.stawkaRyczaltuGridEditor.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stawkaRyczaltuGridEditor.AppearanceDropDown.Options.UseFont = true;
            this.stawkaRyczaltuGridEditor.AutoHeight = false;
            editorButtonImageOptions1.Image = global::Common.Scan.View.Properties.Resources.CRM_TeczkiKlientow_usuń_kontrahenta;
            this.stawkaRyczaltuGridEditor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "usun", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.stawkaRyczaltuGridEditor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name1")});
            this.stawkaRyczaltuGridEditor.DisplayMember = "Value";
            this.stawkaRyczaltuGridEditor.Name = "stawkaRyczaltuGridEditor";
            this.stawkaRyczaltuGridEditor.NullText = "";
            this.stawkaRyczaltuGridEditor.ShowFooter = false;
            this.stawkaRyczaltuGridEditor.ShowHeader = false;
            this.stawkaRyczaltuGridEditor.ValueMember = "Id";
            this.stawkaRyczaltuGridEditor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.GridEditor_ButtonClick);
            // 
            // colStawkaRyczaltu
            // 
            this.colStawkaRyczaltu.AppearanceHeader.Options.UseTextOptions = true;
            this.colStawkaRyczaltu.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStawkaRyczaltu.Caption = "Stawka ryczałtu";
            this.colStawkaRyczaltu.ColumnEdit = this.stawkaRyczaltuGridEditor;
            this.colStawkaRyczaltu.FieldName = "StawkaRyczaltu";
            this.colStawkaRyczaltu.Name = "colStawkaRyczaltu";
            this.colStawkaRyczaltu.OptionsColumn.AllowEdit = false;
            this.colStawkaRyczaltu.OptionsColumn.ReadOnly = true;
            this.colStawkaRyczaltu.Visible = true;
            this.colStawkaRyczaltu.VisibleIndex = 2;
            // 
            // SprzedazProstaView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SprzedazProstaView";
            this.Size = new System.Drawing.Size(915, 680);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szczegolyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejestrVatItemLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatGridEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacOdlGridEditor.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacOdlGridEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colOpisGridEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGridCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.zdarzenieTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNaliczeniaEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacNaliczeniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDokumentuJpkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.naliczajVatPoZaplacieCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejestrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wplywNaRozliczenieVatCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proporcjaBazowaCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ksiegowowsTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaVatInsertNexoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkiVatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaGridEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaRyczaltuGridEditor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private System.Windows.Forms.BindingSource pozycjaVatInsertNexoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaVat;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colIdStawka;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stawkiVatItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyEdit;
        private Common.Types.MonthYearEdit miesiacNaliczeniaEdit;
        private DevExpress.XtraEditors.CheckEdit wplywNaRozliczenieVatCheck;
        private DevExpress.XtraEditors.CheckEdit proporcjaBazowaCheck;
        private DevExpress.XtraEditors.CheckEdit naliczajVatPoZaplacieCheck;
        private DevExpress.XtraEditors.LookUpEdit transakcjaEdit;
        private DevExpress.XtraEditors.LookUpEdit rejestrEdit;

        private Inputs.KodyJpkInput procedutyJpkInput;
        private Inputs.KodyJpkInput grupyAsortymentuJpkEdit;
        private DevExpress.XtraEditors.LookUpEdit typDokumentuJpkEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage zdarzenieTabPage;
        private DevExpress.XtraTab.XtraTabPage ksiegowowsTabPage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private KsiegowoscView ksiegowoscView1;

        private DevExpress.XtraGrid.Views.Grid.GridView szczegolyView;
        private DevExpress.XtraGrid.Columns.GridColumn colRejestrVat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rejestrVatItemLookUpEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colTransackajaVat;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit transakcjaVatGridEditor;
        private DevExpress.XtraGrid.Columns.GridColumn colMiesiacOdliczenia;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit miesiacOdlGridEditor;
        private DevExpress.XtraGrid.Columns.GridColumn colOpis;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox colOpisGridEditor;
        private DevExpress.XtraGrid.Columns.GridColumn colProporcjaBazowa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit pbGridCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit kategoriaGridEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colKategoriaId;
        private DevExpress.XtraGrid.Columns.GridColumn colKategoriaOpis;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stawkaRyczaltuGridEditor;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaRyczaltu;
        private WalutaControl walutaControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
    }
}
