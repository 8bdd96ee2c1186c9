namespace Common.Scan.View.ViewControl;

partial class PritenoZakupControl
{
    /// <summary> 
    /// Wymagana zmienna projektanta.
    /// </summary>
    private global::System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Wyczyść wszystkie używane zasoby.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Kod generowany przez projektanta składników

    /// <summary> 
    /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
        repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
        colOdliczenia = new DevExpress.XtraGrid.Columns.GridColumn();
        colRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
        colKategoria = new DevExpress.XtraGrid.Columns.GridColumn();
        colKategoriaOpis = new DevExpress.XtraGrid.Columns.GridColumn();
        colKolumna = new DevExpress.XtraGrid.Columns.GridColumn();
        colOdwrotneObciazenie = new DevExpress.XtraGrid.Columns.GridColumn();
        colKwotaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
        colKwotaVat = new DevExpress.XtraGrid.Columns.GridColumn();
        colKwotaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
        colStawkaVat = new DevExpress.XtraGrid.Columns.GridColumn();
        gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
        colKategoria2 = new DevExpress.XtraGrid.Columns.GridColumn();
        colKategoriaOpis2 = new DevExpress.XtraGrid.Columns.GridColumn();
        ((System.ComponentModel.ISupportInitialize)mainLayout).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
        groupControl5.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)stawkaVatItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cenaNettoItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cenaVatItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cenaBruttoEdit).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pozycjeGrid).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pozycjeView).BeginInit();
        ((System.ComponentModel.ISupportInitialize)kategoriaEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rejestrEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)kategoriaItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)odliczeniaItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rodzajItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)kolumnaItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)kategoriaOpisEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)kontrahentLayout).BeginInit();
        kontrahentLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pozycjaClassBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dataWplywuItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dataZakSprzedItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)dataWystawieniaItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)obowPodatItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)prawoDoOdlItem).BeginInit();
        ((System.ComponentModel.ISupportInitialize)rodzajTransEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)walutaEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItemOO).BeginInit();
        ((System.ComponentModel.ISupportInitialize)kategoriaPodpowiedzEdit.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pozycjeLayoutControl).BeginInit();
        pozycjeLayoutControl.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)kategoria2Item).BeginInit();
        ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
        ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).BeginInit();
        SuspendLayout();
        // 
        // mainLayout
        // 
        mainLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(850, 186, 770, 681);
        mainLayout.Size = new System.Drawing.Size(743, 515);
        // 
        // groupControl5
        // 
        groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        groupControl5.AppearanceCaption.Options.UseFont = true;
        groupControl5.CaptionImageOptions.Image = Properties.Resources.pozycje_szczegółowe;
        groupControl5.Location = new System.Drawing.Point(5, 556);
        groupControl5.Size = new System.Drawing.Size(745, 305);
        // 
        // stawkaVatItem
        // 
        stawkaVatItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        stawkaVatItem.AppearanceDropDown.Options.UseFont = true;
        stawkaVatItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
        stawkaVatItem.AppearanceFocused.Options.UseBackColor = true;
        stawkaVatItem.LookAndFeel.UseDefaultLookAndFeel = false;
        stawkaVatItem.LookAndFeel.UseWindowsXPTheme = true;
        // 
        // cenaNettoItem
        // 
        cenaNettoItem.Mask.EditMask = "f2";
        cenaNettoItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        cenaNettoItem.Mask.UseMaskAsDisplayFormat = true;
        // 
        // cenaVatItem
        // 
        cenaVatItem.Mask.EditMask = "f2";
        cenaVatItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        cenaVatItem.Mask.UseMaskAsDisplayFormat = true;
        // 
        // cenaBruttoEdit
        // 
        cenaBruttoEdit.Mask.EditMask = "f2";
        cenaBruttoEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
        cenaBruttoEdit.Mask.UseMaskAsDisplayFormat = true;
        // 
        // pozycjeGrid
        // 
        pozycjeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { kategoriaItem, odliczeniaItem, rodzajItem, kolumnaItem, stawkaVatItem, cenaNettoItem, cenaVatItem, cenaBruttoEdit, kategoria2Item, repositoryItemLookUpEdit2 });
        pozycjeGrid.Size = new System.Drawing.Size(741, 280);
        // 
        // pozycjeView
        // 
        pozycjeView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        pozycjeView.Appearance.FooterPanel.Options.UseFont = true;
        pozycjeView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 10F, System.Drawing.FontStyle.Bold);
        pozycjeView.Appearance.HeaderPanel.Options.UseFont = true;
        pozycjeView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        pozycjeView.Appearance.Row.Options.UseFont = true;
        pozycjeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colKategoria, colKategoriaOpis, colKwotaNetto, colStawkaVat, colKwotaVat, colKwotaBrutto, colRodzaj, colOdliczenia, colKolumna, colKategoria2, colKategoriaOpis2 });
        pozycjeView.OptionsBehavior.FocusLeaveOnTab = true;
        pozycjeView.OptionsView.ShowFooter = true;
        pozycjeView.OptionsView.ShowGroupPanel = false;
        // 
        // kategoriaEdit
        // 
        kategoriaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
        kategoriaEdit.Properties.Appearance.Options.UseFont = true;
        kategoriaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
        kategoriaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
        kategoriaEdit.Size = new System.Drawing.Size(188, 26);
        // 
        // rejestrEdit
        // 
        rejestrEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
        rejestrEdit.Properties.Appearance.Options.UseFont = true;
        rejestrEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
        rejestrEdit.Properties.AppearanceDropDown.Options.UseFont = true;
        // 
        // kategoriaItem
        // 
        kategoriaItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        kategoriaItem.AppearanceDropDown.Options.UseFont = true;
        kategoriaItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
        kategoriaItem.AppearanceFocused.Options.UseBackColor = true;
        kategoriaItem.LookAndFeel.UseDefaultLookAndFeel = false;
        kategoriaItem.LookAndFeel.UseWindowsXPTheme = true;
        // 
        // odliczeniaItem
        // 
        odliczeniaItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        odliczeniaItem.AppearanceDropDown.Options.UseFont = true;
        odliczeniaItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
        odliczeniaItem.AppearanceFocused.Options.UseBackColor = true;
        odliczeniaItem.LookAndFeel.UseDefaultLookAndFeel = false;
        odliczeniaItem.LookAndFeel.UseWindowsXPTheme = true;
        // 
        // rodzajItem
        // 
        rodzajItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        rodzajItem.AppearanceDropDown.Options.UseFont = true;
        rodzajItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
        rodzajItem.AppearanceFocused.Options.UseBackColor = true;
        rodzajItem.LookAndFeel.UseDefaultLookAndFeel = false;
        rodzajItem.LookAndFeel.UseWindowsXPTheme = true;
        // 
        // kolumnaItem
        // 
        kolumnaItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        kolumnaItem.AppearanceDropDown.Options.UseFont = true;
        kolumnaItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
        kolumnaItem.AppearanceFocused.Options.UseBackColor = true;
        kolumnaItem.LookAndFeel.UseDefaultLookAndFeel = false;
        kolumnaItem.LookAndFeel.UseWindowsXPTheme = true;
        // 
        // kategoriaOpisEdit
        // 
        kategoriaOpisEdit.Location = new System.Drawing.Point(329, 40);
        kategoriaOpisEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
        kategoriaOpisEdit.Properties.Appearance.Options.UseFont = true;
        kategoriaOpisEdit.Size = new System.Drawing.Size(195, 26);
        // 
        // layoutControlGroup2
        // 
        layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
        layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
        layoutControlGroup2.Size = new System.Drawing.Size(735, 107);
        // 
        // kontrahentLayout
        // 
        kontrahentLayout.Size = new System.Drawing.Size(735, 107);
        kontrahentLayout.Controls.SetChildIndex(kategoriaPodpowiedzEdit, 0);
        kontrahentLayout.Controls.SetChildIndex(rodzajTransEdit, 0);
        kontrahentLayout.Controls.SetChildIndex(kategoriaEdit, 0);
        kontrahentLayout.Controls.SetChildIndex(kategoriaOpisEdit, 0);
        // 
        // dataWplywuItem
        // 
        dataWplywuItem.Size = new System.Drawing.Size(224, 30);
        // 
        // dataZakSprzedItem
        // 
        dataZakSprzedItem.Location = new System.Drawing.Point(224, 0);
        dataZakSprzedItem.Size = new System.Drawing.Size(224, 30);
        // 
        // dataWystawieniaItem
        // 
        dataWystawieniaItem.Location = new System.Drawing.Point(448, 0);
        dataWystawieniaItem.Size = new System.Drawing.Size(279, 30);
        // 
        // obowPodatItem
        // 
        obowPodatItem.Size = new System.Drawing.Size(224, 33);
        // 
        // prawoDoOdlItem
        // 
        prawoDoOdlItem.Location = new System.Drawing.Point(224, 30);
        prawoDoOdlItem.Size = new System.Drawing.Size(224, 33);
        // 
        // rodzajTransEdit
        // 
        rodzajTransEdit.Location = new System.Drawing.Point(461, 70);
        rodzajTransEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        rodzajTransEdit.Properties.Appearance.Options.UseFont = true;
        rodzajTransEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
        rodzajTransEdit.Properties.AppearanceDropDown.Options.UseFont = true;
        rodzajTransEdit.Size = new System.Drawing.Size(269, 26);
        // 
        // walutaEdit
        // 
        walutaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
        walutaEdit.Properties.Appearance.Options.UseFont = true;
        walutaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
        walutaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
        // 
        // layoutControlItemOO
        // 
        layoutControlItemOO.Size = new System.Drawing.Size(98, 28);
        // 
        // kategoriaPodpowiedzEdit
        // 
        kategoriaPodpowiedzEdit.Location = new System.Drawing.Point(622, 40);
        kategoriaPodpowiedzEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F);
        kategoriaPodpowiedzEdit.Properties.Appearance.Options.UseFont = true;
        kategoriaPodpowiedzEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F);
        kategoriaPodpowiedzEdit.Properties.AppearanceDropDown.Options.UseFont = true;
        kategoriaPodpowiedzEdit.Size = new System.Drawing.Size(108, 26);
        // 
        // xtraTabControl1
        // 
        xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold);
        xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
        xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold);
        xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
        xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold);
        xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
        xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Nunito SemiBold", 9.75F, System.Drawing.FontStyle.Bold);
        xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
        xtraTabControl1.Size = new System.Drawing.Size(745, 547);
        // 
        // pozycjeLayoutControl
        // 
        pozycjeLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1041, 229, 692, 637);
        pozycjeLayoutControl.Size = new System.Drawing.Size(743, 515);
        pozycjeLayoutControl.Controls.SetChildIndex(pozycjeFakturyControl1, 0);
        // 
        // pozycjeFakturyControl1
        // 
        pozycjeFakturyControl1.Appearance.Font = new System.Drawing.Font("Ubuntu", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        pozycjeFakturyControl1.Appearance.Options.UseFont = true;
        pozycjeFakturyControl1.Size = new System.Drawing.Size(719, 491);
        // 
        // layoutControl1
        // 
        layoutControl1.Location = new System.Drawing.Point(5, 865);
        layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(826, 470, 650, 400);
        layoutControl1.Size = new System.Drawing.Size(745, 49);
        // 
        // kodyJpkInput
        // 
        kodyJpkInput.Size = new System.Drawing.Size(179, 30);
        // 
        // kategoria2Item
        // 
        kategoria2Item.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        kategoria2Item.AppearanceDropDown.Options.UseFont = true;
        // 
        // repositoryItemLookUpEdit2
        // 
        repositoryItemLookUpEdit2.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
        repositoryItemLookUpEdit2.AppearanceDropDown.Options.UseFont = true;
        repositoryItemLookUpEdit2.AutoHeight = false;
        repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
        repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
        // 
        // colOdliczenia
        // 
        colOdliczenia.Caption = "Odliczenia";
        colOdliczenia.ColumnEdit = odliczeniaItem;
        colOdliczenia.FieldName = "OdliczeniaID";
        colOdliczenia.Name = "colOdliczenia";
        colOdliczenia.Visible = true;
        colOdliczenia.VisibleIndex = 7;
        // 
        // colRodzaj
        // 
        colRodzaj.Caption = "Rodzaj";
        colRodzaj.ColumnEdit = rodzajItem;
        colRodzaj.FieldName = "RodzajID";
        colRodzaj.Name = "colRodzaj";
        colRodzaj.Visible = true;
        colRodzaj.VisibleIndex = 6;
        // 
        // colKategoria
        // 
        colKategoria.ColumnEdit = kategoriaItem;
        colKategoria.FieldName = "Kategoria";
        colKategoria.Name = "colKategoria";
        colKategoria.Visible = true;
        colKategoria.VisibleIndex = 0;
        // 
        // colKategoriaOpis
        // 
        colKategoriaOpis.Caption = "Opis";
        colKategoriaOpis.FieldName = "KategoriaOpis";
        colKategoriaOpis.Name = "colKategoriaOpis";
        colKategoriaOpis.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Custom, "KategoriaOpis", "RAZEM:") });
        colKategoriaOpis.Visible = true;
        colKategoriaOpis.VisibleIndex = 1;
        // 
        // colKolumna
        // 
        colKolumna.Caption = "Kolumna";
        colKolumna.ColumnEdit = kolumnaItem;
        colKolumna.FieldName = "KolumnaID";
        colKolumna.Name = "colKolumna";
        colKolumna.Visible = true;
        colKolumna.VisibleIndex = 8;
        // 
        // colOdwrotneObciazenie
        // 
        colOdwrotneObciazenie.FieldName = "OdwrotneObciazenie";
        colOdwrotneObciazenie.Name = "colOdwrotneObciazenie";
        // 
        // colKwotaNetto
        // 
        colKwotaNetto.ColumnEdit = cenaNettoItem;
        colKwotaNetto.FieldName = "KwotaNetto";
        colKwotaNetto.Name = "colKwotaNetto";
        colKwotaNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaNetto", "{0:n2}") });
        colKwotaNetto.Visible = true;
        colKwotaNetto.VisibleIndex = 2;
        // 
        // colKwotaVat
        // 
        colKwotaVat.ColumnEdit = cenaVatItem;
        colKwotaVat.FieldName = "KwotaVat";
        colKwotaVat.Name = "colKwotaVat";
        colKwotaVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaVat", "{0:n2}") });
        colKwotaVat.Visible = true;
        colKwotaVat.VisibleIndex = 4;
        // 
        // colKwotaBrutto
        // 
        colKwotaBrutto.ColumnEdit = cenaBruttoEdit;
        colKwotaBrutto.FieldName = "KwotaBrutto";
        colKwotaBrutto.Name = "colKwotaBrutto";
        colKwotaBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "KwotaBrutto", "{0:n2}") });
        colKwotaBrutto.Visible = true;
        colKwotaBrutto.VisibleIndex = 5;
        // 
        // colStawkaVat
        // 
        colStawkaVat.Caption = "Stawka VAT";
        colStawkaVat.ColumnEdit = stawkaVatItem;
        colStawkaVat.FieldName = "IdStawka";
        colStawkaVat.Name = "colStawkaVat";
        colStawkaVat.Visible = true;
        colStawkaVat.VisibleIndex = 3;
        // 
        // gridColumn1
        // 
        gridColumn1.Caption = "gridColumn1";
        gridColumn1.Name = "gridColumn1";
        gridColumn1.Visible = true;
        gridColumn1.VisibleIndex = 0;
        // 
        // colKategoria2
        // 
        colKategoria2.Caption = "Kategoria 2";
        colKategoria2.ColumnEdit = kategoriaItem;
        colKategoria2.FieldName = "Kategoria2";
        colKategoria2.Name = "colKategoria2";
        // 
        // colKategoriaOpis2
        // 
        colKategoriaOpis2.Caption = "Opis 2";
        colKategoriaOpis2.FieldName = "KategoriaOpis2";
        colKategoriaOpis2.Name = "colKategoriaOpis2";
        // 
        // PritenoZakupControl
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Name = "PritenoZakupControl";
        Size = new System.Drawing.Size(755, 919);
        ((System.ComponentModel.ISupportInitialize)mainLayout).EndInit();
        ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
        groupControl5.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)stawkaVatItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)cenaNettoItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)cenaVatItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)cenaBruttoEdit).EndInit();
        ((System.ComponentModel.ISupportInitialize)pozycjeGrid).EndInit();
        ((System.ComponentModel.ISupportInitialize)pozycjeView).EndInit();
        ((System.ComponentModel.ISupportInitialize)kategoriaEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)rejestrEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)kategoriaItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)odliczeniaItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)rodzajItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)kolumnaItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)kategoriaOpisEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
        ((System.ComponentModel.ISupportInitialize)kontrahentLayout).EndInit();
        kontrahentLayout.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pozycjaClassBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize)dataWplywuItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)dataZakSprzedItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)dataWystawieniaItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)obowPodatItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)prawoDoOdlItem).EndInit();
        ((System.ComponentModel.ISupportInitialize)rodzajTransEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)walutaEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)layoutControlItemOO).EndInit();
        ((System.ComponentModel.ISupportInitialize)kategoriaPodpowiedzEdit.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)pozycjeLayoutControl).EndInit();
        pozycjeLayoutControl.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
        ((System.ComponentModel.ISupportInitialize)kategoria2Item).EndInit();
        ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
        ((System.ComponentModel.ISupportInitialize)repositoryItemLookUpEdit2).EndInit();
        ResumeLayout(false);
    }

    #endregion
    private DevExpress.XtraGrid.Columns.GridColumn colOdliczenia;
    private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
    private DevExpress.XtraGrid.Columns.GridColumn colKategoria;
    private DevExpress.XtraGrid.Columns.GridColumn colKategoriaOpis;
    private DevExpress.XtraGrid.Columns.GridColumn colKolumna;
    private DevExpress.XtraGrid.Columns.GridColumn colOdwrotneObciazenie;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaNetto;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaVat;
    private DevExpress.XtraGrid.Columns.GridColumn colKwotaBrutto;
    private DevExpress.XtraGrid.Columns.GridColumn colStawkaVat;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn colKategoria2;
    private DevExpress.XtraGrid.Columns.GridColumn colKategoriaOpis2;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
}
