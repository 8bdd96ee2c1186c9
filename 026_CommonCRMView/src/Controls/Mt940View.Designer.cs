namespace Common.CRM.View.Controls
{
    partial class Mt940View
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.harmonogramEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.harmonogramBindingSource = new System.Windows.Forms.BindingSource();
            this.autoDownloadCheck = new DevExpress.XtraEditors.CheckEdit();
            this.deleteBtn = new DevExpress.XtraEditors.SimpleButton();
            this.mt940ApiIdEdit = new DevExpress.XtraEditors.TextEdit();
            this.enableMt940EnableBtn = new DevExpress.XtraEditors.SimpleButton();
            this.statusMt940Edit = new DevExpress.XtraEditors.TextEdit();
            this.getAccountsBtn = new DevExpress.XtraEditors.SimpleButton();
            this.kontaGrid = new Common.Types.CustomGridControl();
            this.kontoMt940BindingSource = new System.Windows.Forms.BindingSource();
            this.kontaView = new Common.Types.CustomGridView();
            this.colNrKonta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaBanku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMt940Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataUdostepnienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWaznosciZgod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoDownload = new DevExpress.XtraGrid.Columns.GridColumn();
            this.genLinkBtn = new DevExpress.XtraEditors.SimpleButton();
            this.mt940LinkEdit = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDownloadCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mt940ApiIdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusMt940Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontaGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontoMt940BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontaView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mt940LinkEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.harmonogramEdit);
            this.layoutControl1.Controls.Add(this.autoDownloadCheck);
            this.layoutControl1.Controls.Add(this.deleteBtn);
            this.layoutControl1.Controls.Add(this.mt940ApiIdEdit);
            this.layoutControl1.Controls.Add(this.enableMt940EnableBtn);
            this.layoutControl1.Controls.Add(this.statusMt940Edit);
            this.layoutControl1.Controls.Add(this.getAccountsBtn);
            this.layoutControl1.Controls.Add(this.kontaGrid);
            this.layoutControl1.Controls.Add(this.genLinkBtn);
            this.layoutControl1.Controls.Add(this.mt940LinkEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(711, 503);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // harmonogramEdit
            // 
            this.harmonogramEdit.Location = new System.Drawing.Point(112, 150);
            this.harmonogramEdit.Name = "harmonogramEdit";
            this.harmonogramEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.harmonogramEdit.Properties.Appearance.Options.UseFont = true;
            this.harmonogramEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.harmonogramEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.harmonogramEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.harmonogramEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Name1")});
            this.harmonogramEdit.Properties.DataSource = this.harmonogramBindingSource;
            this.harmonogramEdit.Properties.DisplayMember = "Nazwa";
            this.harmonogramEdit.Properties.NullText = "[Wybierz harmonogram...]";
            this.harmonogramEdit.Properties.ShowFooter = false;
            this.harmonogramEdit.Properties.ShowHeader = false;
            this.harmonogramEdit.Properties.ValueMember = "ID";
            this.harmonogramEdit.Size = new System.Drawing.Size(591, 32);
            this.harmonogramEdit.StyleController = this.layoutControl1;
            this.harmonogramEdit.TabIndex = 14;
            // 
            // harmonogramBindingSource
            // 
            this.harmonogramBindingSource.DataSource = typeof(Meltalix.DB.Model.Harmonogram);
            // 
            // autoDownloadCheck
            // 
            this.autoDownloadCheck.Location = new System.Drawing.Point(8, 122);
            this.autoDownloadCheck.Name = "autoDownloadCheck";
            this.autoDownloadCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.autoDownloadCheck.Properties.Appearance.Options.UseFont = true;
            this.autoDownloadCheck.Properties.Caption = "Automatyczne pobieranie wyciągów";
            this.autoDownloadCheck.Properties.ReadOnly = true;
            this.autoDownloadCheck.Size = new System.Drawing.Size(695, 22);
            this.autoDownloadCheck.StyleController = this.layoutControl1;
            this.autoDownloadCheck.TabIndex = 13;
            this.autoDownloadCheck.CheckedChanged += new System.EventHandler(this.AutoDownloadCheck_CheckedChanged);
            // 
            // deleteBtn
            // 
            this.deleteBtn.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deleteBtn.Appearance.Options.UseFont = true;
            this.deleteBtn.ImageOptions.Image = global::Common.CRM.View.Properties.Resources.usun16x16;
            this.deleteBtn.Location = new System.Drawing.Point(607, 467);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(96, 28);
            this.deleteBtn.StyleController = this.layoutControl1;
            this.deleteBtn.TabIndex = 12;
            this.deleteBtn.Text = "Usuń";
            this.deleteBtn.Click += new System.EventHandler(this.DeleteBtn_Click);
            // 
            // mt940ApiIdEdit
            // 
            this.mt940ApiIdEdit.Location = new System.Drawing.Point(112, 8);
            this.mt940ApiIdEdit.Name = "mt940ApiIdEdit";
            this.mt940ApiIdEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.mt940ApiIdEdit.Properties.Appearance.Options.UseFont = true;
            this.mt940ApiIdEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.mt940ApiIdEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mt940ApiIdEdit.Size = new System.Drawing.Size(460, 32);
            this.mt940ApiIdEdit.StyleController = this.layoutControl1;
            this.mt940ApiIdEdit.TabIndex = 11;
            // 
            // enableMt940EnableBtn
            // 
            this.enableMt940EnableBtn.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold);
            this.enableMt940EnableBtn.Appearance.Options.UseFont = true;
            this.enableMt940EnableBtn.Location = new System.Drawing.Point(578, 8);
            this.enableMt940EnableBtn.Name = "enableMt940EnableBtn";
            this.enableMt940EnableBtn.Size = new System.Drawing.Size(125, 32);
            this.enableMt940EnableBtn.StyleController = this.layoutControl1;
            this.enableMt940EnableBtn.TabIndex = 10;
            this.enableMt940EnableBtn.Tag = "1";
            this.enableMt940EnableBtn.Text = "Włącz MT940";
            this.enableMt940EnableBtn.Click += new System.EventHandler(this.EnableMt940EnableBtn_Click);
            // 
            // statusMt940Edit
            // 
            this.statusMt940Edit.Location = new System.Drawing.Point(112, 46);
            this.statusMt940Edit.Name = "statusMt940Edit";
            this.statusMt940Edit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
            this.statusMt940Edit.Properties.Appearance.Options.UseFont = true;
            this.statusMt940Edit.Properties.Appearance.Options.UseTextOptions = true;
            this.statusMt940Edit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.statusMt940Edit.Properties.ReadOnly = true;
            this.statusMt940Edit.Size = new System.Drawing.Size(460, 32);
            this.statusMt940Edit.StyleController = this.layoutControl1;
            this.statusMt940Edit.TabIndex = 9;
            // 
            // getAccountsBtn
            // 
            this.getAccountsBtn.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.getAccountsBtn.Appearance.Options.UseFont = true;
            this.getAccountsBtn.Location = new System.Drawing.Point(8, 467);
            this.getAccountsBtn.Name = "getAccountsBtn";
            this.getAccountsBtn.Size = new System.Drawing.Size(208, 28);
            this.getAccountsBtn.StyleController = this.layoutControl1;
            this.getAccountsBtn.TabIndex = 8;
            this.getAccountsBtn.Text = "Pobierz liste kont z MT940";
            this.getAccountsBtn.Click += new System.EventHandler(this.SimpleButton2_Click);
            // 
            // kontaGrid
            // 
            this.kontaGrid.DataSource = this.kontoMt940BindingSource;
            this.kontaGrid.Location = new System.Drawing.Point(8, 213);
            this.kontaGrid.MainView = this.kontaView;
            this.kontaGrid.Name = "kontaGrid";
            this.kontaGrid.Size = new System.Drawing.Size(695, 248);
            this.kontaGrid.TabIndex = 7;
            this.kontaGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.kontaView});
            // 
            // kontoMt940BindingSource
            // 
            this.kontoMt940BindingSource.DataSource = typeof(Meltalix.DB.Model.KontoMt940);
            // 
            // kontaView
            // 
            this.kontaView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kontaView.Appearance.HeaderPanel.Options.UseFont = true;
            this.kontaView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kontaView.Appearance.Row.Options.UseFont = true;
            this.kontaView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNrKonta,
            this.colNazwaBanku,
            this.colMt940Id,
            this.colDataUdostepnienia,
            this.colDataWaznosciZgod,
            this.colID,
            this.colAutoDownload});
            this.kontaView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.kontaView.GridControl = this.kontaGrid;
            this.kontaView.IndicatorWidth = 45;
            this.kontaView.Name = "kontaView";
            this.kontaView.OptionsView.ShowAutoFilterRow = true;
            this.kontaView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.kontaView.OptionsView.ShowGroupPanel = false;
            this.kontaView.ShowFindRow = true;
            this.kontaView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.KontaView_RowClick);
            // 
            // colNrKonta
            // 
            this.colNrKonta.Caption = "Numer rachunku bankowego";
            this.colNrKonta.FieldName = "NrKonta";
            this.colNrKonta.Name = "colNrKonta";
            this.colNrKonta.OptionsColumn.AllowEdit = false;
            this.colNrKonta.OptionsColumn.ReadOnly = true;
            this.colNrKonta.Visible = true;
            this.colNrKonta.VisibleIndex = 0;
            this.colNrKonta.Width = 129;
            // 
            // colNazwaBanku
            // 
            this.colNazwaBanku.Caption = "Nazwa banku";
            this.colNazwaBanku.FieldName = "NazwaBanku";
            this.colNazwaBanku.Name = "colNazwaBanku";
            this.colNazwaBanku.OptionsColumn.AllowEdit = false;
            this.colNazwaBanku.OptionsColumn.ReadOnly = true;
            this.colNazwaBanku.Visible = true;
            this.colNazwaBanku.VisibleIndex = 1;
            this.colNazwaBanku.Width = 129;
            // 
            // colMt940Id
            // 
            this.colMt940Id.FieldName = "Mt940Id";
            this.colMt940Id.Name = "colMt940Id";
            this.colMt940Id.OptionsColumn.AllowEdit = false;
            this.colMt940Id.OptionsColumn.ReadOnly = true;
            // 
            // colDataUdostepnienia
            // 
            this.colDataUdostepnienia.Caption = "Data udostępnienia";
            this.colDataUdostepnienia.FieldName = "DataUdostepnienia";
            this.colDataUdostepnienia.Name = "colDataUdostepnienia";
            this.colDataUdostepnienia.OptionsColumn.AllowEdit = false;
            this.colDataUdostepnienia.OptionsColumn.ReadOnly = true;
            this.colDataUdostepnienia.Visible = true;
            this.colDataUdostepnienia.VisibleIndex = 2;
            this.colDataUdostepnienia.Width = 129;
            // 
            // colDataWaznosciZgod
            // 
            this.colDataWaznosciZgod.Caption = "Data ważności zgód";
            this.colDataWaznosciZgod.FieldName = "DataWaznosciZgod";
            this.colDataWaznosciZgod.Name = "colDataWaznosciZgod";
            this.colDataWaznosciZgod.OptionsColumn.AllowEdit = false;
            this.colDataWaznosciZgod.OptionsColumn.ReadOnly = true;
            this.colDataWaznosciZgod.Visible = true;
            this.colDataWaznosciZgod.VisibleIndex = 3;
            this.colDataWaznosciZgod.Width = 150;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // colAutoDownload
            // 
            this.colAutoDownload.Caption = "Auto pobieranie";
            this.colAutoDownload.FieldName = "AutoDownload";
            this.colAutoDownload.Name = "colAutoDownload";
            this.colAutoDownload.OptionsColumn.AllowEdit = false;
            this.colAutoDownload.OptionsColumn.ReadOnly = true;
            this.colAutoDownload.Visible = true;
            this.colAutoDownload.VisibleIndex = 4;
            this.colAutoDownload.Width = 111;
            // 
            // genLinkBtn
            // 
            this.genLinkBtn.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.genLinkBtn.Appearance.Options.UseFont = true;
            this.genLinkBtn.Location = new System.Drawing.Point(578, 86);
            this.genLinkBtn.Name = "genLinkBtn";
            this.genLinkBtn.Size = new System.Drawing.Size(125, 28);
            this.genLinkBtn.StyleController = this.layoutControl1;
            this.genLinkBtn.TabIndex = 5;
            this.genLinkBtn.Text = "Wygeneruj link";
            this.genLinkBtn.Click += new System.EventHandler(this.SimpleButton1_Click);
            // 
            // mt940LinkEdit
            // 
            this.mt940LinkEdit.Location = new System.Drawing.Point(112, 84);
            this.mt940LinkEdit.Name = "mt940LinkEdit";
            this.mt940LinkEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mt940LinkEdit.Properties.Appearance.Options.UseFont = true;
            this.mt940LinkEdit.Properties.ReadOnly = true;
            this.mt940LinkEdit.Size = new System.Drawing.Size(460, 32);
            this.mt940LinkEdit.StyleController = this.layoutControl1;
            this.mt940LinkEdit.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.emptySpaceItem1,
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem8,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.emptySpaceItem2,
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(711, 503);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.mt940LinkEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem1.Text = "Link do zgód:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(88, 18);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.genLinkBtn;
            this.layoutControlItem2.Location = new System.Drawing.Point(570, 76);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(123, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(131, 38);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            this.layoutControlItem2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.kontaGrid;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 180);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(701, 279);
            this.layoutControlItem4.Text = "Lista kont bankowych MT940";
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(202, 20);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(214, 459);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(385, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.enableMt940EnableBtn;
            this.layoutControlItem7.Location = new System.Drawing.Point(570, 0);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(112, 34);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(131, 38);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.getAccountsBtn;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 459);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(214, 34);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(214, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(214, 34);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.deleteBtn;
            this.layoutControlItem8.Location = new System.Drawing.Point(599, 459);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(102, 34);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(102, 34);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(102, 34);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.mt940ApiIdEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem3.Text = "MT940 Api Id:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(88, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.statusMt940Edit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(570, 38);
            this.layoutControlItem6.Text = "Status MT940";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(88, 18);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(570, 38);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(131, 38);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.autoDownloadCheck;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 114);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(701, 28);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.harmonogramEdit;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 142);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(701, 38);
            this.layoutControlItem10.Text = "Harmonogram:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(88, 18);
            // 
            // Mt940View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "Mt940View";
            this.Size = new System.Drawing.Size(711, 503);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.autoDownloadCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mt940ApiIdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusMt940Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontaGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontoMt940BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kontaView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mt940LinkEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton genLinkBtn;
        private DevExpress.XtraEditors.TextEdit mt940LinkEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton getAccountsBtn;
        private Types.CustomGridControl kontaGrid;
        private Types.CustomGridView kontaView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.BindingSource kontoMt940BindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNrKonta;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaBanku;
        private DevExpress.XtraGrid.Columns.GridColumn colMt940Id;
        private DevExpress.XtraGrid.Columns.GridColumn colDataUdostepnienia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWaznosciZgod;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraEditors.TextEdit mt940ApiIdEdit;
        private DevExpress.XtraEditors.SimpleButton enableMt940EnableBtn;
        private DevExpress.XtraEditors.TextEdit statusMt940Edit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.SimpleButton deleteBtn;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoDownload;
        private DevExpress.XtraEditors.CheckEdit autoDownloadCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraEditors.LookUpEdit harmonogramEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private System.Windows.Forms.BindingSource harmonogramBindingSource;
    }
}
