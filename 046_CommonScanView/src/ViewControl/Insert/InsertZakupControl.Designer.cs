namespace Common.Scan.View.ViewControl.Insert
{
    partial class InsertZakupControl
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertZakupControl));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.przypadekSzczPitEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.przypadekSzczEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.odliczenieEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rodzajEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGroupControl)).BeginInit();
            this.pozycjeGroupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaVatItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneGroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.niePodlegaKsiegowaniuCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvatNrEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRejEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewidencjaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczajPoZaplaceniuEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacRozlEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokRozlEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dniEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaVatBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatRozlPrzezUslugobiorceCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjeVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oznaczenieLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.przypadekSzczPitEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przypadekSzczEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczenieEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2395, 227, 789, 566);
            this.layoutControl1.Size = new System.Drawing.Size(733, 832);
            this.layoutControl1.Controls.SetChildIndex(this.xtraTabControl2, 0);
            this.layoutControl1.Controls.SetChildIndex(this.daneGroupControl, 0);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Size = new System.Drawing.Size(733, 832);
            // 
            // pozycjeGroupControl
            // 
            this.pozycjeGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeGroupControl.AppearanceCaption.Options.UseFont = true;
            this.pozycjeGroupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pozycjeGroupControl.CaptionImageOptions.Image")));
            this.pozycjeGroupControl.Size = new System.Drawing.Size(717, 199);
            // 
            // pozycjeGrid
            // 
            gridLevelNode1.RelationName = "PozycjeWaluta";
            this.pozycjeGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.pozycjeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.currencyItem,
            this.stawkaVatItem,
            this.rodzajItem});
            this.pozycjeGrid.Size = new System.Drawing.Size(713, 168);
            // 
            // pozycjeView
            // 
            this.pozycjeView.Appearance.FooterPanel.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.pozycjeView.Appearance.FooterPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.pozycjeView.Appearance.HeaderPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.Row.Options.UseFont = true;
            this.pozycjeView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Default;
            this.pozycjeView.OptionsDetail.EnableMasterViewMode = false;
            this.pozycjeView.OptionsView.ShowFooter = true;
            this.pozycjeView.OptionsView.ShowGroupPanel = false;
            // 
            // currencyItem
            // 
            this.currencyItem.Mask.EditMask = "f2";
            this.currencyItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.currencyItem.Mask.UseMaskAsDisplayFormat = true;
            // 
            // stawkaVatItem
            // 
            this.stawkaVatItem.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stawkaVatItem.Appearance.Options.UseFont = true;
            this.stawkaVatItem.Appearance.Options.UseTextOptions = true;
            this.stawkaVatItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.stawkaVatItem.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.stawkaVatItem.AppearanceDropDown.Options.UseFont = true;
            this.stawkaVatItem.AppearanceDropDown.Options.UseTextOptions = true;
            this.stawkaVatItem.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            // 
            // daneGroupControl
            // 
            this.daneGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.daneGroupControl.AppearanceCaption.Options.UseFont = true;
            this.daneGroupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("daneGroupControl.CaptionImageOptions.Image")));
            this.daneGroupControl.Size = new System.Drawing.Size(725, 307);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Location = new System.Drawing.Point(5, 157);
            this.panelControl1.Size = new System.Drawing.Size(711, 114);
            // 
            // niePodlegaKsiegowaniuCheck
            // 
            this.niePodlegaKsiegowaniuCheck.Location = new System.Drawing.Point(501, 42);
            this.niePodlegaKsiegowaniuCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.niePodlegaKsiegowaniuCheck.Properties.Appearance.Options.UseFont = true;
            this.niePodlegaKsiegowaniuCheck.Size = new System.Drawing.Size(217, 22);
            // 
            // opisEdit
            // 
            this.opisEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opisEdit.Properties.Appearance.Options.UseFont = true;
            this.opisEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.opisEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.opisEdit.Size = new System.Drawing.Size(412, 32);
            // 
            // fvatNrEdit
            // 
            this.fvatNrEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.fvatNrEdit.Properties.Appearance.Options.UseFont = true;
            this.fvatNrEdit.Size = new System.Drawing.Size(322, 32);
            // 
            // nrRejEdit
            // 
            this.nrRejEdit.Location = new System.Drawing.Point(583, 5);
            this.nrRejEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.nrRejEdit.Properties.Appearance.Options.UseFont = true;
            this.nrRejEdit.Size = new System.Drawing.Size(133, 32);
            // 
            // kategoriaEdit
            // 
            this.kategoriaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kategoriaEdit.Properties.Appearance.Options.UseFont = true;
            this.kategoriaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kategoriaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.kategoriaEdit.Size = new System.Drawing.Size(181, 32);
            // 
            // ewidencjaEdit
            // 
            this.ewidencjaEdit.Location = new System.Drawing.Point(325, 43);
            this.ewidencjaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.ewidencjaEdit.Properties.Appearance.Options.UseFont = true;
            this.ewidencjaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.ewidencjaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.ewidencjaEdit.Size = new System.Drawing.Size(210, 32);
            // 
            // dataOtrzymaniaEdit
            // 
            this.dataOtrzymaniaEdit.EditValue = null;
            this.dataOtrzymaniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.dataOtrzymaniaEdit.Properties.Appearance.Options.UseFont = true;
            this.dataOtrzymaniaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataOtrzymaniaEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataOtrzymaniaEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataOtrzymaniaEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataOtrzymaniaEdit.Size = new System.Drawing.Size(138, 32);
            // 
            // dataWystawieniaEdit
            // 
            this.dataWystawieniaEdit.EditValue = null;
            this.dataWystawieniaEdit.Location = new System.Drawing.Point(362, 3);
            this.dataWystawieniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.dataWystawieniaEdit.Properties.Appearance.Options.UseFont = true;
            this.dataWystawieniaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataWystawieniaEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataWystawieniaEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataWystawieniaEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataWystawieniaEdit.Size = new System.Drawing.Size(141, 32);
            // 
            // dataZakupuEdit
            // 
            this.dataZakupuEdit.EditValue = null;
            this.dataZakupuEdit.Location = new System.Drawing.Point(587, 3);
            this.dataZakupuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.dataZakupuEdit.Properties.Appearance.Options.UseFont = true;
            this.dataZakupuEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataZakupuEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataZakupuEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataZakupuEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataZakupuEdit.Size = new System.Drawing.Size(131, 32);
            // 
            // odliczajPoZaplaceniuEdit
            // 
            this.odliczajPoZaplaceniuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.odliczajPoZaplaceniuEdit.Properties.Appearance.Options.UseFont = true;
            // 
            // miesiacRozlEdit
            // 
            this.miesiacRozlEdit.Location = new System.Drawing.Point(545, 37);
            this.miesiacRozlEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.miesiacRozlEdit.Properties.Appearance.Options.UseFont = true;
            this.miesiacRozlEdit.Properties.MaskSettings.Set("mask", "N00");
            this.miesiacRozlEdit.Size = new System.Drawing.Size(93, 32);
            // 
            // rokRozlEdit
            // 
            this.rokRozlEdit.Location = new System.Drawing.Point(640, 37);
            this.rokRozlEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.rokRozlEdit.Properties.Appearance.Options.UseFont = true;
            this.rokRozlEdit.Properties.MaskSettings.Set("mask", "f0");
            this.rokRozlEdit.Properties.MaskSettings.Set("showPlaceholders", false);
            this.rokRozlEdit.Size = new System.Drawing.Size(78, 32);
            // 
            // dataZaplatyEdit
            // 
            this.dataZaplatyEdit.EditValue = null;
            this.dataZaplatyEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.dataZaplatyEdit.Properties.Appearance.Options.UseFont = true;
            this.dataZaplatyEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataZaplatyEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataZaplatyEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataZaplatyEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataZaplatyEdit.Size = new System.Drawing.Size(118, 32);
            // 
            // terminEdit
            // 
            this.terminEdit.EditValue = null;
            this.terminEdit.Location = new System.Drawing.Point(214, 74);
            this.terminEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.terminEdit.Properties.Appearance.Options.UseFont = true;
            this.terminEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.terminEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.terminEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.terminEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.terminEdit.Size = new System.Drawing.Size(117, 32);
            // 
            // terminCheck
            // 
            this.terminCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.terminCheck.Properties.Appearance.Options.UseFont = true;
            this.terminCheck.Size = new System.Drawing.Size(85, 22);
            // 
            // dniEdit
            // 
            this.dniEdit.Location = new System.Drawing.Point(90, 74);
            this.dniEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.dniEdit.Properties.Appearance.Options.UseFont = true;
            this.dniEdit.Properties.MaskSettings.Set("mask", "f0");
            this.dniEdit.Size = new System.Drawing.Size(85, 32);
            // 
            // panelControl3
            // 
            this.panelControl3.Location = new System.Drawing.Point(16, 493);
            this.panelControl3.Size = new System.Drawing.Size(701, 323);
            // 
            // uwagiEdit
            // 
            this.uwagiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.uwagiEdit.Properties.Appearance.Options.UseFont = true;
            this.uwagiEdit.Size = new System.Drawing.Size(636, 191);
            // 
            // kursLabel
            // 
            this.kursLabel.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kursLabel.Appearance.Options.UseFont = true;
            this.kursLabel.Appearance.Options.UseTextOptions = true;
            this.kursLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.kursLabel.Location = new System.Drawing.Point(616, 88);
            this.kursLabel.Size = new System.Drawing.Size(100, 17);
            // 
            // dataKursyEdit
            // 
            this.dataKursyEdit.EditValue = null;
            this.dataKursyEdit.Location = new System.Drawing.Point(596, 43);
            this.dataKursyEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataKursyEdit.Properties.Appearance.Options.UseFont = true;
            this.dataKursyEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dataKursyEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.dataKursyEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataKursyEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataKursyEdit.Size = new System.Drawing.Size(120, 32);
            // 
            // walutaEdit
            // 
            this.walutaEdit.Location = new System.Drawing.Point(462, 5);
            this.walutaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.walutaEdit.Properties.Appearance.Options.UseFont = true;
            this.walutaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.walutaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.walutaEdit.Size = new System.Drawing.Size(74, 32);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Size = new System.Drawing.Size(234, 38);
            // 
            // vatRozlPrzezUslugobiorceCheck
            // 
            this.vatRozlPrzezUslugobiorceCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.vatRozlPrzezUslugobiorceCheck.Properties.Appearance.Options.UseFont = true;
            this.vatRozlPrzezUslugobiorceCheck.Size = new System.Drawing.Size(228, 22);
            // 
            // kontrahentInput
            // 
            this.kontrahentInput.Appearance.Font = new System.Drawing.Font("Ubuntu", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kontrahentInput.Appearance.Options.UseFont = true;
            this.kontrahentInput.Size = new System.Drawing.Size(633, 35);
            // 
            // kodyJpkInput
            // 
            this.kodyJpkInput.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kodyJpkInput.Appearance.Options.UseFont = true;
            this.kodyJpkInput.Location = new System.Drawing.Point(315, 78);
            this.kodyJpkInput.Size = new System.Drawing.Size(298, 38);
            // 
            // PozycjeVat
            // 
            this.PozycjeVat.Size = new System.Drawing.Size(723, 249);
            // 
            // oznaczenieLookUpEdit
            // 
            this.oznaczenieLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.oznaczenieLookUpEdit.Properties.Appearance.Options.UseFont = true;
            this.oznaczenieLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.oznaczenieLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.oznaczenieLookUpEdit.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.oznaczenieLookUpEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.oznaczenieLookUpEdit.Size = new System.Drawing.Size(108, 32);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Location = new System.Drawing.Point(4, 577);
            this.xtraTabControl2.Size = new System.Drawing.Size(725, 251);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage2.ImageOptions.Image")));
            // 
            // dataDekretacjiEdit
            // 
            this.dataDekretacjiEdit.EditValue = null;
            this.dataDekretacjiEdit.Location = new System.Drawing.Point(428, 74);
            this.dataDekretacjiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.dataDekretacjiEdit.Properties.Appearance.Options.UseFont = true;
            this.dataDekretacjiEdit.Size = new System.Drawing.Size(123, 32);
            // 
            // transakcjaVatEdit
            // 
            this.transakcjaVatEdit.Location = new System.Drawing.Point(377, 119);
            this.transakcjaVatEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.transakcjaVatEdit.Properties.Appearance.Options.UseFont = true;
            this.transakcjaVatEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.transakcjaVatEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.transakcjaVatEdit.Size = new System.Drawing.Size(339, 32);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.przypadekSzczPitEdit);
            this.layoutControl2.Controls.Add(this.przypadekSzczEdit);
            this.layoutControl2.Controls.Add(this.odliczenieEdit);
            this.layoutControl2.Controls.Add(this.rodzajEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Margin = new System.Windows.Forms.Padding(0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup5;
            this.layoutControl2.Size = new System.Drawing.Size(711, 114);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // przypadekSzczPitEdit
            // 
            this.przypadekSzczPitEdit.Location = new System.Drawing.Point(180, 69);
            this.przypadekSzczPitEdit.Name = "przypadekSzczPitEdit";
            this.przypadekSzczPitEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.przypadekSzczPitEdit.Properties.Appearance.Options.UseFont = true;
            this.przypadekSzczPitEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.przypadekSzczPitEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.przypadekSzczPitEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.przypadekSzczPitEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.przypadekSzczPitEdit.Properties.DisplayMember = "Nazwa";
            this.przypadekSzczPitEdit.Properties.ImmediatePopup = true;
            this.przypadekSzczPitEdit.Properties.NullText = "[Przypadek szczególny PIT...]";
            this.przypadekSzczPitEdit.Properties.ShowFooter = false;
            this.przypadekSzczPitEdit.Properties.ShowHeader = false;
            this.przypadekSzczPitEdit.Properties.ValueMember = "Wartosc";
            this.przypadekSzczPitEdit.Size = new System.Drawing.Size(530, 32);
            this.przypadekSzczPitEdit.StyleController = this.layoutControl2;
            this.przypadekSzczPitEdit.TabIndex = 7;
            // 
            // przypadekSzczEdit
            // 
            this.przypadekSzczEdit.Location = new System.Drawing.Point(180, 35);
            this.przypadekSzczEdit.Name = "przypadekSzczEdit";
            this.przypadekSzczEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.przypadekSzczEdit.Properties.Appearance.Options.UseFont = true;
            this.przypadekSzczEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.przypadekSzczEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.przypadekSzczEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.przypadekSzczEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.przypadekSzczEdit.Properties.DisplayMember = "Nazwa";
            this.przypadekSzczEdit.Properties.ImmediatePopup = true;
            this.przypadekSzczEdit.Properties.NullText = "[Przypadek szczególny VAT...]";
            this.przypadekSzczEdit.Properties.ShowFooter = false;
            this.przypadekSzczEdit.Properties.ShowHeader = false;
            this.przypadekSzczEdit.Properties.ValueMember = "Wartosc";
            this.przypadekSzczEdit.Size = new System.Drawing.Size(530, 32);
            this.przypadekSzczEdit.StyleController = this.layoutControl2;
            this.przypadekSzczEdit.TabIndex = 6;
            this.przypadekSzczEdit.EditValueChanged += new System.EventHandler(this.PrzypadekSzczEdit_EditValueChanged);
            // 
            // odliczenieEdit
            // 
            this.odliczenieEdit.EditValue = "całkowite";
            this.odliczenieEdit.Location = new System.Drawing.Point(526, 1);
            this.odliczenieEdit.Name = "odliczenieEdit";
            this.odliczenieEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.odliczenieEdit.Properties.Appearance.Options.UseFont = true;
            this.odliczenieEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.odliczenieEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.odliczenieEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.odliczenieEdit.Properties.Items.AddRange(new object[] {
            "całkowite",
            "proporcjonalne",
            "bez odliczenia"});
            this.odliczenieEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.odliczenieEdit.Size = new System.Drawing.Size(184, 32);
            this.odliczenieEdit.StyleController = this.layoutControl2;
            this.odliczenieEdit.TabIndex = 5;
            // 
            // rodzajEdit
            // 
            this.rodzajEdit.Location = new System.Drawing.Point(180, 1);
            this.rodzajEdit.Name = "rodzajEdit";
            this.rodzajEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rodzajEdit.Properties.Appearance.Options.UseFont = true;
            this.rodzajEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rodzajEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.rodzajEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rodzajEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.rodzajEdit.Properties.DisplayMember = "Nazwa";
            this.rodzajEdit.Properties.ImmediatePopup = true;
            this.rodzajEdit.Properties.NullText = "[Wybierz rodzaj]";
            this.rodzajEdit.Properties.ShowFooter = false;
            this.rodzajEdit.Properties.ShowHeader = false;
            this.rodzajEdit.Properties.ValueMember = "Wartosc";
            this.rodzajEdit.Size = new System.Drawing.Size(275, 32);
            this.rodzajEdit.StyleController = this.layoutControl2;
            this.rodzajEdit.TabIndex = 4;
            this.rodzajEdit.EditValueChanged += new System.EventHandler(this.RodzajEdit_EditValueChanged);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4});
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup5.Size = new System.Drawing.Size(711, 114);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.rodzajEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem1.Size = new System.Drawing.Size(456, 34);
            this.layoutControlItem1.Text = "Rodzaj:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(163, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.odliczenieEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(456, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem2.Size = new System.Drawing.Size(255, 34);
            this.layoutControlItem2.Text = "Odliczenie:";
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(64, 18);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.przypadekSzczEdit;
            this.layoutControlItem3.CustomizationFormText = "Przypadek szczególny VAT:";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem3.Size = new System.Drawing.Size(711, 34);
            this.layoutControlItem3.Text = "Przypadek szczególny VAT:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(163, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.przypadekSzczPitEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 68);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem4.Size = new System.Drawing.Size(711, 46);
            this.layoutControlItem4.Text = "Przypadek szczególny PIT:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(163, 18);
            // 
            // InsertZakupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "InsertZakupControl";
            this.Size = new System.Drawing.Size(735, 864);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGroupControl)).EndInit();
            this.pozycjeGroupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaVatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daneGroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.niePodlegaKsiegowaniuCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvatNrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRejEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewidencjaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczajPoZaplaceniuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacRozlEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokRozlEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dniEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaVatBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uwagiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatRozlPrzezUslugobiorceCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PozycjeVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.oznaczenieLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.przypadekSzczPitEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przypadekSzczEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczenieEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit rodzajEdit;
        private DevExpress.XtraEditors.ComboBoxEdit odliczenieEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.LookUpEdit przypadekSzczEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit przypadekSzczPitEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    }
}
