namespace Common.Scan.View.ViewControl
{
    partial class BasePritenoControl
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasePritenoControl));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            // 
            // odliczeniaItem
            // 
            this.odliczeniaItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.odliczeniaItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.odliczeniaItem.DisplayMember = "Nazwa";
            this.odliczeniaItem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.odliczeniaItem.LookAndFeel.UseWindowsXPTheme = true;
            this.odliczeniaItem.Name = "odliczeniaItem";
            this.odliczeniaItem.NullText = "[Wybierz]";
            this.odliczeniaItem.ShowFooter = false;
            this.odliczeniaItem.ShowHeader = false;
            this.odliczeniaItem.ValueMember = "Wartosc";
            // 
            // rodzajItem
            // 
            this.rodzajItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rodzajItem.AppearanceDropDown.Options.UseFont = true;
            this.rodzajItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
            this.rodzajItem.AppearanceFocused.Options.UseBackColor = true;
            this.rodzajItem.AutoHeight = false;
            this.rodzajItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rodzajItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.rodzajItem.DisplayMember = "Nazwa";
            this.rodzajItem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.rodzajItem.LookAndFeel.UseWindowsXPTheme = true;
            this.rodzajItem.Name = "rodzajItem";
            this.rodzajItem.NullText = "[Wybierz]";
            this.rodzajItem.ShowFooter = false;
            this.rodzajItem.ShowHeader = false;
            this.rodzajItem.ValueMember = "Wartosc";
            // 
            // kolumnaItem
            // 
            this.kolumnaItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kolumnaItem.AppearanceDropDown.Options.UseFont = true;
            this.kolumnaItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
            this.kolumnaItem.AppearanceFocused.Options.UseBackColor = true;
            this.kolumnaItem.AutoHeight = false;
            this.kolumnaItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kolumnaItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.kolumnaItem.DisplayMember = "Nazwa";
            this.kolumnaItem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kolumnaItem.LookAndFeel.UseWindowsXPTheme = true;
            this.kolumnaItem.Name = "kolumnaItem";
            this.kolumnaItem.NullText = "[Wybierz]";
            this.kolumnaItem.ShowFooter = false;
            this.kolumnaItem.ShowHeader = false;
            this.kolumnaItem.ValueMember = "Wartosc";
            // 
            // stawkaVatItem
            // 
            this.stawkaVatItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.stawkaVatItem.AppearanceDropDown.Options.UseFont = true;
            this.stawkaVatItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
            this.stawkaVatItem.AppearanceFocused.Options.UseBackColor = true;
            this.stawkaVatItem.AutoHeight = false;
            this.stawkaVatItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stawkaVatItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.stawkaVatItem.DisplayMember = "Nazwa";
            this.stawkaVatItem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.stawkaVatItem.LookAndFeel.UseWindowsXPTheme = true;
            this.stawkaVatItem.Name = "stawkaVatItem";
            this.stawkaVatItem.NullText = "[Wybierz]";
            this.stawkaVatItem.ShowFooter = false;
            this.stawkaVatItem.ShowHeader = false;
            this.stawkaVatItem.ValueMember = "ID";
            // 
            // cenaNettoItem
            // 
            this.cenaNettoItem.AutoHeight = false;
            this.cenaNettoItem.Mask.EditMask = "f2";
            this.cenaNettoItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.cenaNettoItem.Mask.UseMaskAsDisplayFormat = true;
            this.cenaNettoItem.Name = "cenaNettoItem";
            this.cenaNettoItem.Tag = "number";
            // 
            // cenaVatItem
            // 
            this.cenaVatItem.AutoHeight = false;
            this.cenaVatItem.Mask.EditMask = "f2";
            this.cenaVatItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.cenaVatItem.Mask.UseMaskAsDisplayFormat = true;
            this.cenaVatItem.Name = "cenaVatItem";
            // 
            // cenaBruttoEdit
            // 
            this.cenaBruttoEdit.AutoHeight = false;
            this.cenaBruttoEdit.Mask.EditMask = "f2";
            this.cenaBruttoEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.cenaBruttoEdit.Mask.UseMaskAsDisplayFormat = true;
            this.cenaBruttoEdit.Name = "cenaBruttoEdit";
            // 
            // kategoria2Item
            // 
            this.kategoria2Item.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kategoria2Item.AppearanceDropDown.Options.UseFont = true;
            this.kategoria2Item.AutoHeight = false;
            this.kategoria2Item.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kategoria2Item.Name = "kategoria2Item";
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.groupControl5;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 561);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(777, 268);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.Location = new System.Drawing.Point(342, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(78, 66);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.InsertGalleryImage("checkbox2_16x16.png", "images/toolbox%20items/checkbox2_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/toolbox%20items/checkbox2_16x16.png"), 0);
            this.imageCollection1.Images.SetKeyName(0, "checkbox2_16x16.png");
            this.imageCollection1.InsertGalleryImage("panel_16x16.png", "images/toolbox%20items/panel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/toolbox%20items/panel_16x16.png"), 1);
            this.imageCollection1.Images.SetKeyName(1, "panel_16x16.png");
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.HeaderButtons = DevExpress.XtraTab.TabButtons.None;
            this.xtraTabControl1.Location = new System.Drawing.Point(3, 3);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.basicTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(771, 555);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.basicTabPage1,
            this.pozycjeTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.XtraTabControl1_SelectedPageChanged);
            // 
            // basicTabPage1
            // 
            this.basicTabPage1.Controls.Add(this.mainLayout);
            this.basicTabPage1.Name = "basicTabPage1";
            this.basicTabPage1.Size = new System.Drawing.Size(769, 553);
            toolTipItem1.Text = "Podstawowe dane (Ctrl + O)";
            superToolTip1.Items.Add(toolTipItem1);
            this.basicTabPage1.SuperTip = superToolTip1;
            this.basicTabPage1.Text = "Postawowe";
            // 
            // pozycjeTabPage2
            // 
            this.pozycjeTabPage2.Controls.Add(this.pozycjeLayoutControl);
            this.pozycjeTabPage2.Name = "pozycjeTabPage2";
            this.pozycjeTabPage2.Size = new System.Drawing.Size(769, 553);
            toolTipItem3.Text = "Pozycje faktury (Ctrl + P)";
            superToolTip3.Items.Add(toolTipItem3);
            this.pozycjeTabPage2.SuperTip = superToolTip3;
            this.pozycjeTabPage2.Text = "Pozycje";
            // 
            // pozycjeLayoutControl
            // 
            this.pozycjeLayoutControl.Controls.Add(this.pozycjeFakturyControl1);
            this.pozycjeLayoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozycjeLayoutControl.Location = new System.Drawing.Point(0, 0);
            this.pozycjeLayoutControl.Name = "pozycjeLayoutControl";
            this.pozycjeLayoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1041, 229, 692, 637);
            this.pozycjeLayoutControl.Root = this.Root;
            this.pozycjeLayoutControl.Size = new System.Drawing.Size(769, 553);
            this.pozycjeLayoutControl.TabIndex = 0;
            this.pozycjeLayoutControl.Text = "layoutControl";
            // 
            // pozycjeFakturyControl1
            // 
            this.pozycjeFakturyControl1.Appearance.Options.UseFont = true;
            this.pozycjeFakturyControl1.IsFastInput = false;
            this.pozycjeFakturyControl1.Location = new System.Drawing.Point(16, 16);
            this.pozycjeFakturyControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pozycjeFakturyControl1.Name = "pozycjeFakturyControl1";
            this.pozycjeFakturyControl1.PozycjeView = null;
            this.pozycjeFakturyControl1.Size = new System.Drawing.Size(737, 521);
            this.pozycjeFakturyControl1.TabIndex = 4;
            this.pozycjeFakturyControl1.WebKatalog = "";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(769, 553);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.pozycjeFakturyControl1;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(743, 527);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.xtraTabControl1);
            this.layoutControl2.Controls.Add(this.layoutControl1);
            this.layoutControl2.Controls.Add(this.groupControl5);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1025, 171, 724, 639);
            this.layoutControl2.Root = this.layoutControlGroup8;
            this.layoutControl2.Size = new System.Drawing.Size(777, 882);
            this.layoutControl2.TabIndex = 3;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem36,
            this.layoutControlItem39,
            this.layoutControlItem30});
            this.layoutControlGroup8.Name = "Root";
            this.layoutControlGroup8.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup8.Size = new System.Drawing.Size(777, 882);
            this.layoutControlGroup8.TextVisible = false;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.layoutControl1;
            this.layoutControlItem36.CustomizationFormText = "positionLayoutControlItem";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 829);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(777, 53);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.xtraTabControl1;
            this.layoutControlItem39.CustomizationFormText = "tabLayoutControlItem";
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem39.MaxSize = new System.Drawing.Size(0, 561);
            this.layoutControlItem39.MinSize = new System.Drawing.Size(106, 561);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(777, 561);
            this.layoutControlItem39.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem39.TextVisible = false;
            // 
            // BasePritenoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl2);
            this.Name = "BasePritenoControl";
            this.Size = new System.Drawing.Size(777, 882);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLayout)).EndInit();
            this.mainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.platnosciLayout)).EndInit();
            this.platnosciLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.podzielnaPlatnoscCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaplaconoCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dniEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.formaPlatnosciEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datyLayout)).EndInit();
            this.datyLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rozlDekVatCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prawoDoOdlEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prawoDoOdlEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obowPodatEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obowPodatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFvatEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataFvatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWplywuItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataZakSprzedItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obowPodatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prawoDoOdlItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dokumentGroup)).EndInit();
            this.dokumentGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentLayout)).EndInit();
            this.documentLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.platnoscVatwPlnCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odwObcCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.metodaKasowaCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpkCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursuEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.korektaCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRejEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fvatNrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rejestrEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kontrahentLayout)).EndInit();
            this.kontrahentLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaPodpowiedzEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajTransEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaOpisEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rachunekEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.platnikEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaPodpowiedzLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tmpNazwaKntEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tmpNipKntEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjaClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.odliczeniaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolumnaItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaVatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaNettoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaVatItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cenaBruttoEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoria2Item)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.basicTabPage1.ResumeLayout(false);
            this.pozycjeTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeLayoutControl)).EndInit();
            this.pozycjeLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
