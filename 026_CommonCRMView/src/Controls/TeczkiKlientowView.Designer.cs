namespace Common.CRM.View.Controls
{
    partial class TeczkiKlientowView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeczkiKlientowView));
            this.kontrahenciBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colUsers = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpiekunKadry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFolderPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPritenoLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKraj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWojewodztwo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPowiat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGmina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrDomu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrLokalu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejscowosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdres = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoczta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAktywny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFolderDokumentow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colScanSale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusKlienta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDzienDostarczeniaDok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEvaEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDeaktywacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWindykacjaEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendRepository = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchematWindykacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAudytCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotatki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.activeFiltrEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.colAkronikKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlatnikBaza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colPlatnosciZaKAdry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchematWindykacjiNot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataPodpisaniaUmowy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefDokumentuAutoFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFaktobotCennikZaFvat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOsobaKontaktowa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahenciBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.activeFiltrEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(10, 479);
            this.groupControl1.Size = new System.Drawing.Size(1087, 81);
            // 
            // mainGrid
            // 
            this.mainGrid.DataSource = this.kontrahenciBindingSource;
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.mainGrid.Size = new System.Drawing.Size(1087, 448);
            // 
            // mainView
            // 
            this.mainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.HeaderPanel.Options.UseFont = true;
            this.mainView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.Row.Options.UseFont = true;
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colPritenoLogin,
            this.colMiejscowosc,
            this.colTelefon,
            this.colAktywny,
            this.colEmail,
            this.colUsers,
            this.colOpiekunKadry,
            this.colSchematWindykacji,
            this.colNIP,
            this.colFolderPath,
            this.colKraj,
            this.colWojewodztwo,
            this.colPowiat,
            this.colGmina,
            this.colUlica,
            this.colNrDomu,
            this.colNrLokalu,
            this.colKodPocztowy,
            this.colAdres,
            this.colPoczta,
            this.colFolderDokumentow,
            this.colScanSale,
            this.colStatusKlienta,
            this.colDzienDostarczeniaDok,
            this.colEvaEnable,
            this.colDataDeaktywacji,
            this.colWindykacjaEmail,
            this.colSendRepository,
            this.colAudytCheck,
            this.colNotatki,
            this.colID,
            this.colAkronikKnt,
            this.colPlatnikBaza,
            this.colPlatnosciZaKAdry,
            this.colSchematWindykacjiNot,
            this.colDataPodpisaniaUmowy,
            this.colDefDokumentuAutoFaktury,
            this.colFaktobotCennikZaFvat,
            this.colOsobaKontaktowa});
            this.mainView.IndicatorWidth = 60;
            this.mainView.OptionsFind.AlwaysVisible = true;
            this.mainView.OptionsSelection.CheckBoxSelectorColumnWidth = 45;
            this.mainView.OptionsSelection.MultiSelect = true;
            this.mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.mainView.OptionsView.RowAutoHeight = true;
            this.mainView.OptionsView.ShowAutoFilterRow = true;
            this.mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.MainView_CustomDrawCell);
            // 
            // kontrahenciBindingSource
            // 
            this.kontrahenciBindingSource.DataSource = typeof(Meltalix.DB.Model.Kontrahenci);
            // 
            // colUsers
            // 
            this.colUsers.Caption = "Opiekun";
            this.colUsers.FieldName = "Users.Name";
            this.colUsers.Name = "colUsers";
            this.colUsers.OptionsColumn.AllowEdit = false;
            this.colUsers.OptionsColumn.ReadOnly = true;
            this.colUsers.Visible = true;
            this.colUsers.VisibleIndex = 7;
            // 
            // colOpiekunKadry
            // 
            this.colOpiekunKadry.Caption = "Opiekun kadry";
            this.colOpiekunKadry.FieldName = "OpiekunKadry.Name";
            this.colOpiekunKadry.Name = "colOpiekunKadry";
            this.colOpiekunKadry.OptionsColumn.AllowEdit = false;
            this.colOpiekunKadry.OptionsColumn.ReadOnly = true;
            this.colOpiekunKadry.Visible = true;
            this.colOpiekunKadry.VisibleIndex = 8;
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 6;
            // 
            // colNIP
            // 
            this.colNIP.Caption = "NIP";
            this.colNIP.FieldName = "NIP";
            this.colNIP.Name = "colNIP";
            this.colNIP.OptionsColumn.AllowEdit = false;
            this.colNIP.OptionsColumn.ReadOnly = true;
            // 
            // colFolderPath
            // 
            this.colFolderPath.Caption = "Folder skanów";
            this.colFolderPath.FieldName = "FolderPath";
            this.colFolderPath.Name = "colFolderPath";
            this.colFolderPath.OptionsColumn.AllowEdit = false;
            this.colFolderPath.OptionsColumn.ReadOnly = true;
            // 
            // colPritenoLogin
            // 
            this.colPritenoLogin.Caption = "Login FK";
            this.colPritenoLogin.FieldName = "PritenoLogin";
            this.colPritenoLogin.Name = "colPritenoLogin";
            this.colPritenoLogin.OptionsColumn.AllowEdit = false;
            this.colPritenoLogin.OptionsColumn.ReadOnly = true;
            this.colPritenoLogin.Visible = true;
            this.colPritenoLogin.VisibleIndex = 1;
            // 
            // colKraj
            // 
            this.colKraj.FieldName = "Kraj";
            this.colKraj.Name = "colKraj";
            this.colKraj.OptionsColumn.AllowEdit = false;
            this.colKraj.OptionsColumn.ReadOnly = true;
            // 
            // colWojewodztwo
            // 
            this.colWojewodztwo.Caption = "Województwo";
            this.colWojewodztwo.FieldName = "Wojewodztwo";
            this.colWojewodztwo.Name = "colWojewodztwo";
            this.colWojewodztwo.OptionsColumn.AllowEdit = false;
            this.colWojewodztwo.OptionsColumn.ReadOnly = true;
            // 
            // colPowiat
            // 
            this.colPowiat.FieldName = "Powiat";
            this.colPowiat.Name = "colPowiat";
            this.colPowiat.OptionsColumn.AllowEdit = false;
            this.colPowiat.OptionsColumn.ReadOnly = true;
            // 
            // colGmina
            // 
            this.colGmina.FieldName = "Gmina";
            this.colGmina.Name = "colGmina";
            this.colGmina.OptionsColumn.AllowEdit = false;
            this.colGmina.OptionsColumn.ReadOnly = true;
            // 
            // colUlica
            // 
            this.colUlica.FieldName = "Ulica";
            this.colUlica.Name = "colUlica";
            this.colUlica.OptionsColumn.AllowEdit = false;
            this.colUlica.OptionsColumn.ReadOnly = true;
            // 
            // colNrDomu
            // 
            this.colNrDomu.Caption = "Nr domu";
            this.colNrDomu.FieldName = "NrDomu";
            this.colNrDomu.Name = "colNrDomu";
            this.colNrDomu.OptionsColumn.AllowEdit = false;
            this.colNrDomu.OptionsColumn.ReadOnly = true;
            // 
            // colNrLokalu
            // 
            this.colNrLokalu.Caption = "Nr lokalu";
            this.colNrLokalu.FieldName = "NrLokalu";
            this.colNrLokalu.Name = "colNrLokalu";
            this.colNrLokalu.OptionsColumn.AllowEdit = false;
            this.colNrLokalu.OptionsColumn.ReadOnly = true;
            // 
            // colMiejscowosc
            // 
            this.colMiejscowosc.Caption = "Miejscowość";
            this.colMiejscowosc.FieldName = "Miejscowosc";
            this.colMiejscowosc.Name = "colMiejscowosc";
            this.colMiejscowosc.OptionsColumn.AllowEdit = false;
            this.colMiejscowosc.OptionsColumn.ReadOnly = true;
            this.colMiejscowosc.Visible = true;
            this.colMiejscowosc.VisibleIndex = 2;
            // 
            // colKodPocztowy
            // 
            this.colKodPocztowy.Caption = "Kod pocztowy";
            this.colKodPocztowy.FieldName = "KodPocztowy";
            this.colKodPocztowy.Name = "colKodPocztowy";
            this.colKodPocztowy.OptionsColumn.AllowEdit = false;
            this.colKodPocztowy.OptionsColumn.ReadOnly = true;
            // 
            // colAdres
            // 
            this.colAdres.FieldName = "Adres";
            this.colAdres.Name = "colAdres";
            this.colAdres.OptionsColumn.AllowEdit = false;
            this.colAdres.OptionsColumn.ReadOnly = true;
            // 
            // colPoczta
            // 
            this.colPoczta.FieldName = "Poczta";
            this.colPoczta.Name = "colPoczta";
            this.colPoczta.OptionsColumn.AllowEdit = false;
            this.colPoczta.OptionsColumn.ReadOnly = true;
            // 
            // colTelefon
            // 
            this.colTelefon.Caption = "Telefon";
            this.colTelefon.FieldName = "Telefon";
            this.colTelefon.Name = "colTelefon";
            this.colTelefon.OptionsColumn.AllowEdit = false;
            this.colTelefon.OptionsColumn.ReadOnly = true;
            this.colTelefon.Visible = true;
            this.colTelefon.VisibleIndex = 3;
            // 
            // colAktywny
            // 
            this.colAktywny.Caption = "Aktywny";
            this.colAktywny.FieldName = "Aktywny";
            this.colAktywny.Name = "colAktywny";
            this.colAktywny.OptionsColumn.AllowEdit = false;
            this.colAktywny.OptionsColumn.ReadOnly = true;
            this.colAktywny.Visible = true;
            this.colAktywny.VisibleIndex = 4;
            // 
            // colFolderDokumentow
            // 
            this.colFolderDokumentow.Caption = "Folder dokumentów";
            this.colFolderDokumentow.FieldName = "FolderDokumentow";
            this.colFolderDokumentow.Name = "colFolderDokumentow";
            this.colFolderDokumentow.OptionsColumn.AllowEdit = false;
            this.colFolderDokumentow.OptionsColumn.ReadOnly = true;
            // 
            // colEmail
            // 
            this.colEmail.Caption = "E-mail";
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 5;
            // 
            // colScanSale
            // 
            this.colScanSale.Caption = "Skanuj sprzedaż";
            this.colScanSale.FieldName = "ScanSale";
            this.colScanSale.Name = "colScanSale";
            this.colScanSale.OptionsColumn.AllowEdit = false;
            this.colScanSale.OptionsColumn.ReadOnly = true;
            // 
            // colStatusKlienta
            // 
            this.colStatusKlienta.Caption = "Status klienta";
            this.colStatusKlienta.FieldName = "StatusKlienta";
            this.colStatusKlienta.Name = "colStatusKlienta";
            this.colStatusKlienta.OptionsColumn.AllowEdit = false;
            this.colStatusKlienta.OptionsColumn.ReadOnly = true;
            // 
            // colDzienDostarczeniaDok
            // 
            this.colDzienDostarczeniaDok.Caption = "Dzień dostarczenia faktur";
            this.colDzienDostarczeniaDok.FieldName = "DzienDostarczeniaDok";
            this.colDzienDostarczeniaDok.Name = "colDzienDostarczeniaDok";
            this.colDzienDostarczeniaDok.OptionsColumn.AllowEdit = false;
            this.colDzienDostarczeniaDok.OptionsColumn.ReadOnly = true;
            // 
            // colEvaEnable
            // 
            this.colEvaEnable.Caption = "Dostępna EVA";
            this.colEvaEnable.FieldName = "EvaEnable";
            this.colEvaEnable.Name = "colEvaEnable";
            this.colEvaEnable.OptionsColumn.AllowEdit = false;
            this.colEvaEnable.OptionsColumn.ReadOnly = true;
            // 
            // colDataDeaktywacji
            // 
            this.colDataDeaktywacji.Caption = "Data deaktywacji";
            this.colDataDeaktywacji.FieldName = "DataDeaktywacji";
            this.colDataDeaktywacji.Name = "colDataDeaktywacji";
            this.colDataDeaktywacji.OptionsColumn.AllowEdit = false;
            this.colDataDeaktywacji.OptionsColumn.ReadOnly = true;
            // 
            // colWindykacjaEmail
            // 
            this.colWindykacjaEmail.FieldName = "WindykacjaEmail";
            this.colWindykacjaEmail.Name = "colWindykacjaEmail";
            this.colWindykacjaEmail.OptionsColumn.AllowEdit = false;
            this.colWindykacjaEmail.OptionsColumn.ReadOnly = true;
            // 
            // colSendRepository
            // 
            this.colSendRepository.Caption = "Wysyłaj repozytorium";
            this.colSendRepository.FieldName = "SendRepository";
            this.colSendRepository.Name = "colSendRepository";
            this.colSendRepository.OptionsColumn.AllowEdit = false;
            this.colSendRepository.OptionsColumn.ReadOnly = true;
            // 
            // colSchematWindykacji
            // 
            this.colSchematWindykacji.Caption = "Schemat windykacji";
            this.colSchematWindykacji.FieldName = "SchematWindykacji.Nazwa";
            this.colSchematWindykacji.Name = "colSchematWindykacji";
            this.colSchematWindykacji.OptionsColumn.AllowEdit = false;
            this.colSchematWindykacji.OptionsColumn.ReadOnly = true;
            this.colSchematWindykacji.Visible = true;
            this.colSchematWindykacji.VisibleIndex = 9;
            // 
            // colAudytCheck
            // 
            this.colAudytCheck.FieldName = "AudytCheck";
            this.colAudytCheck.Name = "colAudytCheck";
            this.colAudytCheck.OptionsColumn.AllowEdit = false;
            this.colAudytCheck.OptionsColumn.ReadOnly = true;
            // 
            // colNotatki
            // 
            this.colNotatki.FieldName = "Notatki";
            this.colNotatki.Name = "colNotatki";
            this.colNotatki.OptionsColumn.AllowEdit = false;
            this.colNotatki.OptionsColumn.ReadOnly = true;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.activeFiltrEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 29);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.Root;
            this.layoutControl2.Size = new System.Drawing.Size(1083, 50);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // activeFiltrEdit
            // 
            this.activeFiltrEdit.EditValue = "Aktywni";
            this.activeFiltrEdit.Location = new System.Drawing.Point(125, 8);
            this.activeFiltrEdit.Name = "activeFiltrEdit";
            this.activeFiltrEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.activeFiltrEdit.Properties.Appearance.Options.UseFont = true;
            this.activeFiltrEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.activeFiltrEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.activeFiltrEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.activeFiltrEdit.Properties.Items.AddRange(new object[] {
            "Wszyscy",
            "Aktywni",
            "Nieaktywni",
            "Aktywni - zawieszeni"});
            this.activeFiltrEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.activeFiltrEdit.Size = new System.Drawing.Size(201, 34);
            this.activeFiltrEdit.StyleController = this.layoutControl2;
            this.activeFiltrEdit.TabIndex = 6;
            this.activeFiltrEdit.SelectedIndexChanged += new System.EventHandler(this.ActiveFiltrEdit_SelectedIndexChanged);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1083, 50);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.activeFiltrEdit;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutControlItem1.CustomizationFormText = "Rodzaj klienta:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(324, 40);
            this.layoutControlItem1.Text = "Rodzaj klienta:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(101, 20);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(324, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(749, 40);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // colAkronikKnt
            // 
            this.colAkronikKnt.Caption = "Kod z bazy biura";
            this.colAkronikKnt.FieldName = "BazaBiuraKod";
            this.colAkronikKnt.Name = "colAkronikKnt";
            this.colAkronikKnt.OptionsColumn.AllowEdit = false;
            this.colAkronikKnt.OptionsColumn.ReadOnly = true;
            // 
            // colPlatnikBaza
            // 
            this.colPlatnikBaza.AppearanceCell.Options.UseTextOptions = true;
            this.colPlatnikBaza.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPlatnikBaza.Caption = "Baza płatnika";
            this.colPlatnikBaza.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colPlatnikBaza.FieldName = "KlienciPlatnik";
            this.colPlatnikBaza.Name = "colPlatnikBaza";
            this.colPlatnikBaza.OptionsColumn.AllowEdit = false;
            this.colPlatnikBaza.OptionsColumn.ReadOnly = true;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colPlatnosciZaKAdry
            // 
            this.colPlatnosciZaKAdry.Caption = "Płatność za obsługę kadrową";
            this.colPlatnosciZaKAdry.FieldName = "PlatnosciKnt";
            this.colPlatnosciZaKAdry.Name = "colPlatnosciZaKAdry";
            this.colPlatnosciZaKAdry.OptionsColumn.AllowEdit = false;
            this.colPlatnosciZaKAdry.OptionsColumn.ReadOnly = true;
            // 
            // colSchematWindykacjiNot
            // 
            this.colSchematWindykacjiNot.Caption = "Schemat windykacji not";
            this.colSchematWindykacjiNot.FieldName = "SchematWindykacjiNot.Nazwa";
            this.colSchematWindykacjiNot.Name = "colSchematWindykacjiNot";
            this.colSchematWindykacjiNot.OptionsColumn.AllowEdit = false;
            this.colSchematWindykacjiNot.OptionsColumn.ReadOnly = true;
            // 
            // colDataPodpisaniaUmowy
            // 
            this.colDataPodpisaniaUmowy.Caption = "gridColumn1";
            this.colDataPodpisaniaUmowy.FieldName = "DataPodpisaniaUmowy";
            this.colDataPodpisaniaUmowy.Name = "colDataPodpisaniaUmowy";
            this.colDataPodpisaniaUmowy.OptionsColumn.AllowEdit = false;
            this.colDataPodpisaniaUmowy.OptionsColumn.ReadOnly = true;
            // 
            // colDefDokumentuAutoFaktury
            // 
            this.colDefDokumentuAutoFaktury.Caption = "Faktobot - def. dokumentu";
            this.colDefDokumentuAutoFaktury.FieldName = "DefDokumentuAutoFaktury";
            this.colDefDokumentuAutoFaktury.Name = "colDefDokumentuAutoFaktury";
            this.colDefDokumentuAutoFaktury.OptionsColumn.AllowEdit = false;
            this.colDefDokumentuAutoFaktury.OptionsColumn.ReadOnly = true;
            // 
            // colFaktobotCennikZaFvat
            // 
            this.colFaktobotCennikZaFvat.Caption = "Faktobot - pozycja cennika podst.";
            this.colFaktobotCennikZaFvat.FieldName = "FaktobotCennikZaFvat";
            this.colFaktobotCennikZaFvat.Name = "colFaktobotCennikZaFvat";
            this.colFaktobotCennikZaFvat.OptionsColumn.AllowEdit = false;
            this.colFaktobotCennikZaFvat.OptionsColumn.ReadOnly = true;
            // 
            // colOsobaKontaktowa
            // 
            this.colOsobaKontaktowa.Caption = "Osoba kontaktowa";
            this.colOsobaKontaktowa.FieldName = "OsobaKontaktowa";
            this.colOsobaKontaktowa.Name = "colOsobaKontaktowa";
            this.colOsobaKontaktowa.OptionsColumn.AllowEdit = false;
            this.colOsobaKontaktowa.OptionsColumn.ReadOnly = true;
            // 
            // TeczkiKlientowView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TeczkiKlientowView";
            this.Size = new System.Drawing.Size(1107, 570);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontrahenciBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.activeFiltrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource kontrahenciBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colUsers;
        private DevExpress.XtraGrid.Columns.GridColumn colOpiekunKadry;
        private DevExpress.XtraGrid.Columns.GridColumn colNIP;
        private DevExpress.XtraGrid.Columns.GridColumn colFolderPath;
        private DevExpress.XtraGrid.Columns.GridColumn colPritenoLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colKraj;
        private DevExpress.XtraGrid.Columns.GridColumn colWojewodztwo;
        private DevExpress.XtraGrid.Columns.GridColumn colPowiat;
        private DevExpress.XtraGrid.Columns.GridColumn colGmina;
        private DevExpress.XtraGrid.Columns.GridColumn colUlica;
        private DevExpress.XtraGrid.Columns.GridColumn colNrDomu;
        private DevExpress.XtraGrid.Columns.GridColumn colNrLokalu;
        private DevExpress.XtraGrid.Columns.GridColumn colMiejscowosc;
        private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowy;
        private DevExpress.XtraGrid.Columns.GridColumn colAdres;
        private DevExpress.XtraGrid.Columns.GridColumn colPoczta;
        private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
        private DevExpress.XtraGrid.Columns.GridColumn colAktywny;
        private DevExpress.XtraGrid.Columns.GridColumn colFolderDokumentow;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colScanSale;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusKlienta;
        private DevExpress.XtraGrid.Columns.GridColumn colDzienDostarczeniaDok;
        private DevExpress.XtraGrid.Columns.GridColumn colEvaEnable;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDeaktywacji;
        private DevExpress.XtraGrid.Columns.GridColumn colWindykacjaEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colSendRepository;
        private DevExpress.XtraGrid.Columns.GridColumn colSchematWindykacji;
        private DevExpress.XtraGrid.Columns.GridColumn colAudytCheck;
        private DevExpress.XtraGrid.Columns.GridColumn colNotatki;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.ComboBoxEdit activeFiltrEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colAkronikKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnikBaza;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnosciZaKAdry;
        private DevExpress.XtraGrid.Columns.GridColumn colSchematWindykacjiNot;
        private DevExpress.XtraGrid.Columns.GridColumn colDataPodpisaniaUmowy;
        private DevExpress.XtraGrid.Columns.GridColumn colDefDokumentuAutoFaktury;
        private DevExpress.XtraGrid.Columns.GridColumn colFaktobotCennikZaFvat;
        private DevExpress.XtraGrid.Columns.GridColumn colOsobaKontaktowa;
    }
}
