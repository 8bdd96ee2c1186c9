namespace Common.Scan.View.ViewControl
{
    partial class BasePritenoControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            mainLayout = new DevExpress.XtraLayout.LayoutControl();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            platnosciLayout = new DevExpress.XtraLayout.LayoutControl();
            zapisyKBInput = new Inputs.ZapisyKBInput();
            podzielnaPlatnoscCheck = new DevExpress.XtraEditors.CheckEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            zaplaconoCheck = new DevExpress.XtraEditors.CheckEdit();
            terminEdit = new DevExpress.XtraEditors.DateEdit();
            dniEdit = new DevExpress.XtraEditors.TextEdit();
            formaPlatnosciEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            datyLayout = new DevExpress.XtraLayout.LayoutControl();
            okresVatEdit = new Common.Types.YearMonthControl();
            rozlDekVatCheck = new DevExpress.XtraEditors.CheckEdit();
            prawoDoOdlEdit = new DevExpress.XtraEditors.DateEdit();
            obowPodatEdit = new DevExpress.XtraEditors.DateEdit();
            dataWystEdit = new DevExpress.XtraEditors.DateEdit();
            dataZakupuEdit = new DevExpress.XtraEditors.DateEdit();
            dataFvatEdit = new DevExpress.XtraEditors.DateEdit();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            dataWplywuItem = new DevExpress.XtraLayout.LayoutControlItem();
            dataZakSprzedItem = new DevExpress.XtraLayout.LayoutControlItem();
            dataWystawieniaItem = new DevExpress.XtraLayout.LayoutControlItem();
            obowPodatItem = new DevExpress.XtraLayout.LayoutControlItem();
            prawoDoOdlItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            dokumentGroup = new DevExpress.XtraEditors.GroupControl();
            documentLayout = new DevExpress.XtraLayout.LayoutControl();
            kodyJpkInput = new Inputs.KodyJpkInput();
            platnoscVatwPlnCheck = new DevExpress.XtraEditors.CheckEdit();
            odwObcCheck = new DevExpress.XtraEditors.CheckEdit();
            metodaKasowaCheck = new DevExpress.XtraEditors.CheckEdit();
            jpkCheck = new DevExpress.XtraEditors.CheckEdit();
            kwotaKursuLabel = new DevExpress.XtraEditors.LabelControl();
            dataKursuEdit = new DevExpress.XtraEditors.DateEdit();
            walutaEdit = new DevExpress.XtraEditors.LookUpEdit();
            walutyBindingSource = new System.Windows.Forms.BindingSource(components);
            korektaEdit = new DevExpress.XtraEditors.TextEdit();
            korektaCheck = new DevExpress.XtraEditors.CheckEdit();
            nrRejEdit = new DevExpress.XtraEditors.TextEdit();
            fvatNrEdit = new DevExpress.XtraEditors.TextEdit();
            rejestrEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItemOO = new DevExpress.XtraLayout.LayoutControlItem();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            kontrahentLayout = new DevExpress.XtraLayout.LayoutControl();
            kategoriaPodpowiedzEdit = new DevExpress.XtraEditors.PopupContainerEdit();
            kontrahentInput = new Inputs.KontrahentInput();
            rodzajTransEdit = new DevExpress.XtraEditors.LookUpEdit();
            kategoriaOpisEdit = new DevExpress.XtraEditors.TextEdit();
            kategoriaEdit = new DevExpress.XtraEditors.LookUpEdit();
            rachunekEdit = new DevExpress.XtraEditors.TextEdit();
            platnikEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            Kod = new DevExpress.XtraGrid.Columns.GridColumn();
            nazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            kategoriaPodpowiedzLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            dzielKatButton = new DevExpress.XtraEditors.SimpleButton();
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            dodajPozButton = new DevExpress.XtraEditors.SimpleButton();
            attrButton = new DevExpress.XtraEditors.SimpleButton();
            deletePozButton = new DevExpress.XtraEditors.SimpleButton();
            podzielButton = new DevExpress.XtraEditors.SimpleButton();
            layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            groupControl5 = new DevExpress.XtraEditors.GroupControl();
            flyoutPanel1 = new DevExpress.Utils.FlyoutPanel();
            flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            tmpNazwaKntEdit = new DevExpress.XtraEditors.MemoEdit();
            tmpNipKntEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            pozycjeGrid = new DevExpress.XtraGrid.GridControl();
            pozycjaClassBindingSource = new System.Windows.Forms.BindingSource(components);
            pozycjeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            kategoriaItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            odliczeniaItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            rodzajItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            kolumnaItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            stawkaVatItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            cenaNettoItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            cenaVatItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            cenaBruttoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            kategoria2Item = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            basicTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            pozycjeTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            pozycjeLayoutControl = new DevExpress.XtraLayout.LayoutControl();
            pozycjeFakturyControl1 = new BasePozycjeControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)mainLayout).BeginInit();
            mainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)platnosciLayout).BeginInit();
            platnosciLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)podzielnaPlatnoscCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)zaplaconoCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)terminEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)terminEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dniEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)formaPlatnosciEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem25).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem27).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem28).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem29).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem34).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem44).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)datyLayout).BeginInit();
            datyLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)rozlDekVatCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)prawoDoOdlEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)prawoDoOdlEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obowPodatEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obowPodatEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataWystEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataWystEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataZakupuEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataZakupuEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataFvatEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataFvatEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataWplywuItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataZakSprzedItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataWystawieniaItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obowPodatItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)prawoDoOdlItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dokumentGroup).BeginInit();
            dokumentGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)documentLayout).BeginInit();
            documentLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)platnoscVatwPlnCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)odwObcCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)metodaKasowaCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)jpkCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataKursuEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataKursuEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)walutaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)walutyBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)korektaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)korektaCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nrRejEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fvatNrEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rejestrEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem37).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem22).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem23).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem43).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItemOO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kontrahentLayout).BeginInit();
            kontrahentLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kategoriaPodpowiedzEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rodzajTransEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kategoriaOpisEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kategoriaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rachunekEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)platnikEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)searchLookUpEdit1View).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem35).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem38).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kategoriaPodpowiedzLayoutItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem24).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem31).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem32).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem33).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutPanel1).BeginInit();
            flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)flyoutPanelControl1).BeginInit();
            flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tmpNazwaKntEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tmpNipKntEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem40).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem41).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem42).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pozycjeGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pozycjaClassBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pozycjeView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kategoriaItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)odliczeniaItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rodzajItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kolumnaItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stawkaVatItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cenaNettoItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cenaVatItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cenaBruttoEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)kategoria2Item).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem30).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            basicTabPage1.SuspendLayout();
            pozycjeTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pozycjeLayoutControl).BeginInit();
            pozycjeLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem36).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem39).BeginInit();
            SuspendLayout();
            // 
            // mainLayout
            // 
            mainLayout.Controls.Add(groupControl4);
            mainLayout.Controls.Add(groupControl3);
            mainLayout.Controls.Add(dokumentGroup);
            mainLayout.Controls.Add(groupControl1);
            mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            mainLayout.Location = new System.Drawing.Point(0, 0);
            mainLayout.Name = "mainLayout";
            mainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(850, 186, 770, 681);
            mainLayout.Root = layoutControlGroup1;
            mainLayout.Size = new System.Drawing.Size(769, 553);
            mainLayout.TabIndex = 0;
            mainLayout.Text = "layoutControl1";
            // 
            // groupControl4
            // 
            groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            groupControl4.AppearanceCaption.Options.UseFont = true;
            groupControl4.CaptionImageOptions.Image = Properties.Resources.platności_1;
            groupControl4.Controls.Add(platnosciLayout);
            groupControl4.Location = new System.Drawing.Point(3, 449);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(763, 101);
            groupControl4.TabIndex = 4;
            groupControl4.Text = "Płatności";
            // 
            // platnosciLayout
            // 
            platnosciLayout.AutoScroll = false;
            platnosciLayout.Controls.Add(zapisyKBInput);
            platnosciLayout.Controls.Add(podzielnaPlatnoscCheck);
            platnosciLayout.Controls.Add(labelControl2);
            platnosciLayout.Controls.Add(labelControl1);
            platnosciLayout.Controls.Add(zaplaconoCheck);
            platnosciLayout.Controls.Add(terminEdit);
            platnosciLayout.Controls.Add(dniEdit);
            platnosciLayout.Controls.Add(formaPlatnosciEdit);
            platnosciLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            platnosciLayout.Location = new System.Drawing.Point(2, 29);
            platnosciLayout.Name = "platnosciLayout";
            platnosciLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(678, 225, 250, 350);
            platnosciLayout.OptionsView.AllowLockSizeIndicators = DevExpress.Utils.DefaultBoolean.True;
            platnosciLayout.Root = layoutControlGroup5;
            platnosciLayout.Size = new System.Drawing.Size(759, 70);
            platnosciLayout.TabIndex = 0;
            platnosciLayout.Text = "layoutControl1";
            // 
            // zapisyKBInput
            // 
            zapisyKBInput.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            zapisyKBInput.Appearance.Options.UseFont = true;
            zapisyKBInput.Context = null;
            zapisyKBInput.Location = new System.Drawing.Point(420, 35);
            zapisyKBInput.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            zapisyKBInput.MaximumSize = new System.Drawing.Size(10000, 24);
            zapisyKBInput.MinimumSize = new System.Drawing.Size(0, 35);
            zapisyKBInput.Name = "zapisyKBInput";
            zapisyKBInput.ReadOnly = false;
            zapisyKBInput.Size = new System.Drawing.Size(338, 35);
            zapisyKBInput.TabIndex = 28;
            // 
            // podzielnaPlatnoscCheck
            // 
            podzielnaPlatnoscCheck.Location = new System.Drawing.Point(1, 41);
            podzielnaPlatnoscCheck.Name = "podzielnaPlatnoscCheck";
            podzielnaPlatnoscCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            podzielnaPlatnoscCheck.Properties.Appearance.Options.UseFont = true;
            podzielnaPlatnoscCheck.Properties.Caption = "MPP - podzielona płatność";
            podzielnaPlatnoscCheck.Size = new System.Drawing.Size(228, 22);
            podzielnaPlatnoscCheck.StyleController = platnosciLayout;
            podzielnaPlatnoscCheck.TabIndex = 27;
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(283, 1);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(141, 32);
            labelControl2.StyleController = platnosciLayout;
            labelControl2.TabIndex = 26;
            labelControl2.Text = "Termin zapłaty: dni(";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(482, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(3, 28);
            labelControl1.StyleController = platnosciLayout;
            labelControl1.TabIndex = 25;
            labelControl1.Text = ")";
            // 
            // zaplaconoCheck
            // 
            zaplaconoCheck.Location = new System.Drawing.Point(650, 6);
            zaplaconoCheck.Name = "zaplaconoCheck";
            zaplaconoCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            zaplaconoCheck.Properties.Appearance.Options.UseFont = true;
            zaplaconoCheck.Properties.Caption = "Zapłacono";
            zaplaconoCheck.Size = new System.Drawing.Size(108, 22);
            zaplaconoCheck.StyleController = platnosciLayout;
            zaplaconoCheck.TabIndex = 24;
            zaplaconoCheck.Tag = "fast";
            // 
            // terminEdit
            // 
            terminEdit.EditValue = null;
            terminEdit.Location = new System.Drawing.Point(489, 1);
            terminEdit.Name = "terminEdit";
            terminEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            terminEdit.Properties.Appearance.Options.UseFont = true;
            terminEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            terminEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            terminEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            terminEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            terminEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            terminEdit.Size = new System.Drawing.Size(159, 32);
            terminEdit.StyleController = platnosciLayout;
            terminEdit.TabIndex = 23;
            terminEdit.Tag = "";
            // 
            // dniEdit
            // 
            dniEdit.Location = new System.Drawing.Point(426, 1);
            dniEdit.Name = "dniEdit";
            dniEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            dniEdit.Properties.Appearance.Options.UseFont = true;
            dniEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            dniEdit.Properties.MaskSettings.Set("mask", "f0");
            dniEdit.Properties.MaxLength = 3;
            dniEdit.Size = new System.Drawing.Size(52, 32);
            dniEdit.StyleController = platnosciLayout;
            dniEdit.TabIndex = 22;
            dniEdit.Tag = "fast";
            dniEdit.EditValueChanged += DniEdit_EditValueChanged;
            // 
            // formaPlatnosciEdit
            // 
            formaPlatnosciEdit.EditValue = "";
            formaPlatnosciEdit.Location = new System.Drawing.Point(102, 1);
            formaPlatnosciEdit.Name = "formaPlatnosciEdit";
            formaPlatnosciEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            formaPlatnosciEdit.Properties.Appearance.Options.UseFont = true;
            formaPlatnosciEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F);
            formaPlatnosciEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            formaPlatnosciEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            formaPlatnosciEdit.Size = new System.Drawing.Size(179, 32);
            formaPlatnosciEdit.StyleController = platnosciLayout;
            formaPlatnosciEdit.TabIndex = 21;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem25, layoutControlItem26, layoutControlItem27, layoutControlItem28, layoutControlItem29, layoutControlItem34, emptySpaceItem4, layoutControlItem2, layoutControlItem44 });
            layoutControlGroup5.Name = "Root";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutControlGroup5.Size = new System.Drawing.Size(759, 71);
            layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem25
            // 
            layoutControlItem25.Control = formaPlatnosciEdit;
            layoutControlItem25.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            layoutControlItem25.Location = new System.Drawing.Point(0, 0);
            layoutControlItem25.Name = "layoutControlItem25";
            layoutControlItem25.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem25.Size = new System.Drawing.Size(282, 34);
            layoutControlItem25.Text = "Forma płatności:";
            layoutControlItem25.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem25.TextSize = new System.Drawing.Size(96, 18);
            layoutControlItem25.TextToControlDistance = 5;
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.BestFitWeight = 80;
            layoutControlItem26.Control = dniEdit;
            layoutControlItem26.Location = new System.Drawing.Point(425, 0);
            layoutControlItem26.MaxSize = new System.Drawing.Size(54, 30);
            layoutControlItem26.MinSize = new System.Drawing.Size(54, 30);
            layoutControlItem26.Name = "layoutControlItem26";
            layoutControlItem26.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem26.Size = new System.Drawing.Size(54, 34);
            layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem26.Text = "Termin płatności: (Dni:";
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            layoutControlItem27.Control = terminEdit;
            layoutControlItem27.Location = new System.Drawing.Point(488, 0);
            layoutControlItem27.Name = "layoutControlItem27";
            layoutControlItem27.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem27.Size = new System.Drawing.Size(161, 34);
            layoutControlItem27.Text = ")";
            layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            layoutControlItem28.Control = zaplaconoCheck;
            layoutControlItem28.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem28.FillControlToClientArea = false;
            layoutControlItem28.Location = new System.Drawing.Point(649, 0);
            layoutControlItem28.MaxSize = new System.Drawing.Size(110, 0);
            layoutControlItem28.MinSize = new System.Drawing.Size(110, 27);
            layoutControlItem28.Name = "layoutControlItem28";
            layoutControlItem28.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem28.Size = new System.Drawing.Size(110, 34);
            layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            layoutControlItem29.Control = labelControl1;
            layoutControlItem29.Location = new System.Drawing.Point(479, 0);
            layoutControlItem29.MaxSize = new System.Drawing.Size(9, 0);
            layoutControlItem29.MinSize = new System.Drawing.Size(9, 18);
            layoutControlItem29.Name = "layoutControlItem29";
            layoutControlItem29.Size = new System.Drawing.Size(9, 34);
            layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem34
            // 
            layoutControlItem34.Control = labelControl2;
            layoutControlItem34.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            layoutControlItem34.Location = new System.Drawing.Point(282, 0);
            layoutControlItem34.MaxSize = new System.Drawing.Size(143, 0);
            layoutControlItem34.MinSize = new System.Drawing.Size(143, 23);
            layoutControlItem34.Name = "layoutControlItem34";
            layoutControlItem34.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem34.Size = new System.Drawing.Size(143, 34);
            layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem34.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(230, 34);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(58, 37);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = podzielnaPlatnoscCheck;
            layoutControlItem2.Location = new System.Drawing.Point(0, 34);
            layoutControlItem2.MinSize = new System.Drawing.Size(215, 30);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem2.Size = new System.Drawing.Size(230, 37);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            layoutControlItem44.Control = zapisyKBInput;
            layoutControlItem44.Location = new System.Drawing.Point(288, 34);
            layoutControlItem44.Name = "layoutControlItem44";
            layoutControlItem44.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutControlItem44.Size = new System.Drawing.Size(471, 37);
            layoutControlItem44.Text = "Rozlicz zapisem KB:";
            layoutControlItem44.TextSize = new System.Drawing.Size(115, 18);
            layoutControlItem44.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // groupControl3
            // 
            groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            groupControl3.AppearanceCaption.Options.UseFont = true;
            groupControl3.CaptionImageOptions.Image = Properties.Resources.daty;
            groupControl3.Controls.Add(datyLayout);
            groupControl3.Location = new System.Drawing.Point(3, 331);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(763, 112);
            groupControl3.TabIndex = 3;
            groupControl3.Text = "Daty";
            // 
            // datyLayout
            // 
            datyLayout.Controls.Add(okresVatEdit);
            datyLayout.Controls.Add(rozlDekVatCheck);
            datyLayout.Controls.Add(prawoDoOdlEdit);
            datyLayout.Controls.Add(obowPodatEdit);
            datyLayout.Controls.Add(dataWystEdit);
            datyLayout.Controls.Add(dataZakupuEdit);
            datyLayout.Controls.Add(dataFvatEdit);
            datyLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            datyLayout.Location = new System.Drawing.Point(2, 29);
            datyLayout.Name = "datyLayout";
            datyLayout.Root = layoutControlGroup4;
            datyLayout.Size = new System.Drawing.Size(759, 81);
            datyLayout.TabIndex = 0;
            datyLayout.Text = "layoutControl1";
            // 
            // okresVatEdit
            // 
            okresVatEdit.DataValue = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            okresVatEdit.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            okresVatEdit.Location = new System.Drawing.Point(624, 39);
            okresVatEdit.Margin = new System.Windows.Forms.Padding(4);
            okresVatEdit.MinimumSize = new System.Drawing.Size(0, 40);
            okresVatEdit.Name = "okresVatEdit";
            okresVatEdit.Padding = new System.Windows.Forms.Padding(2);
            okresVatEdit.ReadOnly = false;
            okresVatEdit.Size = new System.Drawing.Size(134, 41);
            okresVatEdit.TabIndex = 18;
            okresVatEdit.Tag = "fast";
            okresVatEdit.YearMonthString = "20001";
            // 
            // rozlDekVatCheck
            // 
            rozlDekVatCheck.Location = new System.Drawing.Point(476, 48);
            rozlDekVatCheck.Name = "rozlDekVatCheck";
            rozlDekVatCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            rozlDekVatCheck.Properties.Appearance.Options.UseFont = true;
            rozlDekVatCheck.Properties.Caption = "Rozl. w dek. VAT";
            rozlDekVatCheck.Size = new System.Drawing.Size(144, 22);
            rozlDekVatCheck.StyleController = datyLayout;
            rozlDekVatCheck.TabIndex = 17;
            rozlDekVatCheck.Tag = "fast";
            // 
            // prawoDoOdlEdit
            // 
            prawoDoOdlEdit.EditValue = null;
            prawoDoOdlEdit.Location = new System.Drawing.Point(345, 43);
            prawoDoOdlEdit.Name = "prawoDoOdlEdit";
            prawoDoOdlEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            prawoDoOdlEdit.Properties.Appearance.Options.UseFont = true;
            prawoDoOdlEdit.Properties.Appearance.Options.UseTextOptions = true;
            prawoDoOdlEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            prawoDoOdlEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            prawoDoOdlEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            prawoDoOdlEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            prawoDoOdlEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            prawoDoOdlEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            prawoDoOdlEdit.Size = new System.Drawing.Size(125, 32);
            prawoDoOdlEdit.StyleController = datyLayout;
            prawoDoOdlEdit.TabIndex = 16;
            prawoDoOdlEdit.Tag = "fast";
            prawoDoOdlEdit.EditValueChanged += PrawoDoOdlEdit_EditValueChanged;
            // 
            // obowPodatEdit
            // 
            obowPodatEdit.EditValue = null;
            obowPodatEdit.Location = new System.Drawing.Point(104, 43);
            obowPodatEdit.Name = "obowPodatEdit";
            obowPodatEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            obowPodatEdit.Properties.Appearance.Options.UseFont = true;
            obowPodatEdit.Properties.Appearance.Options.UseTextOptions = true;
            obowPodatEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            obowPodatEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            obowPodatEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            obowPodatEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            obowPodatEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            obowPodatEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            obowPodatEdit.Size = new System.Drawing.Size(134, 32);
            obowPodatEdit.StyleController = datyLayout;
            obowPodatEdit.TabIndex = 15;
            obowPodatEdit.Tag = "fast";
            obowPodatEdit.EditValueChanged += ObowPodatEdit_EditValueChanged;
            // 
            // dataWystEdit
            // 
            dataWystEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataWystEdit.EditValue = null;
            dataWystEdit.Location = new System.Drawing.Point(577, 3);
            dataWystEdit.Name = "dataWystEdit";
            dataWystEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            dataWystEdit.Properties.Appearance.Options.UseFont = true;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
        }

        #endregion
    }
}
