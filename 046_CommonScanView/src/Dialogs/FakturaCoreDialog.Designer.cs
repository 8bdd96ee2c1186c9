namespace Common.Scan.View.Dialogs
{
    partial class FakturaCoreDialog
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakturaCoreDialog));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.notatkaEdit = new DevExpress.XtraEditors.MemoEdit();
            this.akceptEodBtn = new DevExpress.XtraEditors.SimpleButton();
            this.eodSchematAkceptacjiEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.daneokButton = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.nieDoKsiegowaniaBtn = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.anulujButton = new DevExpress.XtraEditors.SimpleButton();
            this.okContinueButton = new DevExpress.XtraEditors.SimpleButton();
            this.podgladView = new DevExpress.XtraEditors.GroupControl();
            this.viewPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.pdfLayoutControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.osobaSkanujacaLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.statusLabel = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNotatka = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notatkaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eodSchematAkceptacjiEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.podgladView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdfLayoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobaSkanujacaLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotatka)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1431, 48);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.notatkaEdit);
            this.layoutControl1.Controls.Add(this.akceptEodBtn);
            this.layoutControl1.Controls.Add(this.eodSchematAkceptacjiEdit);
            this.layoutControl1.Controls.Add(this.daneokButton);
            this.layoutControl1.Controls.Add(this.anulujButton);
            this.layoutControl1.Controls.Add(this.okContinueButton);
            this.layoutControl1.Controls.Add(this.podgladView);
            this.layoutControl1.Controls.Add(this.viewPanel);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 48);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2292, 297, 862, 517);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1431, 682);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // notatkaEdit
            // 
            this.notatkaEdit.Location = new System.Drawing.Point(817, 594);
            this.notatkaEdit.MenuManager = this.ribbonControl1;
            this.notatkaEdit.Name = "notatkaEdit";
            this.notatkaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.notatkaEdit.Properties.Appearance.Options.UseFont = true;
            this.notatkaEdit.Properties.ReadOnly = true;
            this.notatkaEdit.Size = new System.Drawing.Size(606, 56);
            this.notatkaEdit.StyleController = this.layoutControl1;
            this.notatkaEdit.TabIndex = 11;
            // 
            // akceptEodBtn
            // 
            this.akceptEodBtn.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.akceptEodBtn.Appearance.Options.UseFont = true;
            this.akceptEodBtn.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.Zapisz;
            this.akceptEodBtn.Location = new System.Drawing.Point(213, 646);
            this.akceptEodBtn.Name = "akceptEodBtn";
            this.akceptEodBtn.Size = new System.Drawing.Size(93, 28);
            this.akceptEodBtn.StyleController = this.layoutControl1;
            this.akceptEodBtn.TabIndex = 10;
            this.akceptEodBtn.Text = "Zaakceptuj";
            this.akceptEodBtn.ToolTip = "Crtl + Z";
            this.akceptEodBtn.Click += new System.EventHandler(this.AkceptEodBtn_Click);
            // 
            // eodSchematAkceptacjiEdit
            // 
            this.eodSchematAkceptacjiEdit.Location = new System.Drawing.Point(234, 606);
            this.eodSchematAkceptacjiEdit.MenuManager = this.ribbonControl1;
            this.eodSchematAkceptacjiEdit.Name = "eodSchematAkceptacjiEdit";
            this.eodSchematAkceptacjiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.eodSchematAkceptacjiEdit.Properties.Appearance.Options.UseFont = true;
            this.eodSchematAkceptacjiEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.eodSchematAkceptacjiEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.eodSchematAkceptacjiEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eodSchematAkceptacjiEdit.Properties.NullText = "[Wybierz schemat akceptacji...]";
            this.eodSchematAkceptacjiEdit.Properties.ShowFooter = false;
            this.eodSchematAkceptacjiEdit.Properties.ShowHeader = false;
            this.eodSchematAkceptacjiEdit.Size = new System.Drawing.Size(524, 34);
            this.eodSchematAkceptacjiEdit.StyleController = this.layoutControl1;
            this.eodSchematAkceptacjiEdit.TabIndex = 9;
            // 
            // daneokButton
            // 
            this.daneokButton.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749999F, System.Drawing.FontStyle.Bold);
            this.daneokButton.Appearance.Options.UseFont = true;
            this.daneokButton.DropDownControl = this.popupMenu1;
            this.daneokButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.Zapisz;
            this.daneokButton.Location = new System.Drawing.Point(516, 646);
            this.daneokButton.Name = "daneokButton";
            this.daneokButton.Size = new System.Drawing.Size(150, 28);
            this.daneokButton.StyleController = this.layoutControl1;
            this.daneokButton.TabIndex = 8;
            this.daneokButton.Text = "Zatwierdź dane";
            this.daneokButton.ToolTip = "Zatwierdź dane (CRTL + Enter)";
            this.daneokButton.Click += new System.EventHandler(this.DaneokButton_Click);
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.nieDoKsiegowaniaBtn)});
            this.popupMenu1.Manager = this.barManager1;
            this.popupMenu1.Name = "popupMenu1";
            // 
            // nieDoKsiegowaniaBtn
            // 
            this.nieDoKsiegowaniaBtn.Caption = "Nie do księgowania";
            this.nieDoKsiegowaniaBtn.Id = 0;
            this.nieDoKsiegowaniaBtn.ItemAppearance.Normal.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nieDoKsiegowaniaBtn.ItemAppearance.Normal.Options.UseFont = true;
            this.nieDoKsiegowaniaBtn.Name = "nieDoKsiegowaniaBtn";
            this.nieDoKsiegowaniaBtn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.NieDoKsiegowaniaBtn_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.nieDoKsiegowaniaBtn});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1431, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 730);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1431, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 730);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1431, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 730);
            // 
            // anulujButton
            // 
            this.anulujButton.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749999F, System.Drawing.FontStyle.Bold);
            this.anulujButton.Appearance.Options.UseFont = true;
            this.anulujButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.anulujButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.ANULUJ;
            this.anulujButton.Location = new System.Drawing.Point(672, 646);
            this.anulujButton.Name = "anulujButton";
            this.anulujButton.Size = new System.Drawing.Size(86, 28);
            this.anulujButton.StyleController = this.layoutControl1;
            this.anulujButton.TabIndex = 7;
            this.anulujButton.Text = "Anuluj";
            this.anulujButton.ToolTip = "Esc";
            // 
            // okContinueButton
            // 
            this.okContinueButton.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749999F, System.Drawing.FontStyle.Bold);
            this.okContinueButton.Appearance.Options.UseFont = true;
            this.okContinueButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.Zapisz;
            this.okContinueButton.Location = new System.Drawing.Point(312, 646);
            this.okContinueButton.Name = "okContinueButton";
            this.okContinueButton.Size = new System.Drawing.Size(198, 28);
            this.okContinueButton.StyleController = this.layoutControl1;
            this.okContinueButton.TabIndex = 5;
            this.okContinueButton.Text = "Zatwierdź dane i kontynuuj";
            this.okContinueButton.ToolTip = "Crtl + End";
            this.okContinueButton.Click += new System.EventHandler(this.OkContinueButton_Click);
            // 
            // podgladView
            // 
            this.podgladView.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.podgladView.AppearanceCaption.Options.UseFont = true;
            this.podgladView.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Pokaż w 2 oknach", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "1", -1)});
            this.podgladView.CustomHeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.podgladView.Location = new System.Drawing.Point(761, 0);
            this.podgladView.Name = "podgladView";
            this.podgladView.Size = new System.Drawing.Size(665, 591);
            this.podgladView.TabIndex = 0;
            this.podgladView.Text = "Podgląd dokumentu";
            this.podgladView.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.GroupControl1_CustomButtonClick);
            // 
            // viewPanel
            // 
            this.viewPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.viewPanel.Location = new System.Drawing.Point(8, 27);
            this.viewPanel.Name = "viewPanel";
            this.viewPanel.Size = new System.Drawing.Size(734, 573);
            this.viewPanel.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.pdfLayoutControl,
            this.splitterItem1,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.layoutControlItem2,
            this.osobaSkanujacaLabel,
            this.statusLabel,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlNotatka});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1431, 682);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.viewPanel;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(5, 5);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(740, 579);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // pdfLayoutControl
            // 
            this.pdfLayoutControl.Control = this.podgladView;
            this.pdfLayoutControl.Location = new System.Drawing.Point(756, 0);
            this.pdfLayoutControl.Name = "pdfLayoutControl";
            this.pdfLayoutControl.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.pdfLayoutControl.Size = new System.Drawing.Size(665, 591);
            this.pdfLayoutControl.TextSize = new System.Drawing.Size(0, 0);
            this.pdfLayoutControl.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(740, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(16, 603);
            this.splitterItem1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SplitterItem1_MouseUp);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.okContinueButton;
            this.layoutControlItem3.Location = new System.Drawing.Point(304, 643);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(204, 34);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(204, 34);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(204, 34);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.anulujButton;
            this.layoutControlItem5.Location = new System.Drawing.Point(664, 643);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(92, 34);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(92, 34);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(92, 34);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 643);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(205, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.daneokButton;
            this.layoutControlItem2.Location = new System.Drawing.Point(508, 643);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(156, 34);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(156, 34);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(156, 34);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // osobaSkanujacaLabel
            // 
            this.osobaSkanujacaLabel.AllowHotTrack = false;
            this.osobaSkanujacaLabel.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito", 9.749999F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.osobaSkanujacaLabel.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.osobaSkanujacaLabel.AppearanceItemCaption.Options.UseFont = true;
            this.osobaSkanujacaLabel.AppearanceItemCaption.Options.UseForeColor = true;
            this.osobaSkanujacaLabel.Location = new System.Drawing.Point(756, 653);
            this.osobaSkanujacaLabel.Name = "osobaSkanujacaLabel";
            this.osobaSkanujacaLabel.Size = new System.Drawing.Size(665, 24);
            this.osobaSkanujacaLabel.Text = "Osoba skanująca: -----------------";
            this.osobaSkanujacaLabel.TextSize = new System.Drawing.Size(210, 18);
            // 
            // statusLabel
            // 
            this.statusLabel.AllowHotTrack = false;
            this.statusLabel.AppearanceItemCaption.BackColor = System.Drawing.Color.Green;
            this.statusLabel.AppearanceItemCaption.BorderColor = System.Drawing.Color.Black;
            this.statusLabel.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito", 9.749999F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.statusLabel.AppearanceItemCaption.ForeColor = System.Drawing.Color.White;
            this.statusLabel.AppearanceItemCaption.Options.UseBackColor = true;
            this.statusLabel.AppearanceItemCaption.Options.UseBorderColor = true;
            this.statusLabel.AppearanceItemCaption.Options.UseFont = true;
            this.statusLabel.AppearanceItemCaption.Options.UseForeColor = true;
            this.statusLabel.AppearanceItemCaption.Options.UseTextOptions = true;
            this.statusLabel.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.statusLabel.Location = new System.Drawing.Point(0, 0);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(740, 24);
            this.statusLabel.Text = "Status dokumentu: -----";
            this.statusLabel.TextSize = new System.Drawing.Size(210, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.eodSchematAkceptacjiEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 603);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(756, 40);
            this.layoutControlItem4.Text = "Schemat akceptacji:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(210, 18);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem6.Control = this.akceptEodBtn;
            this.layoutControlItem6.Location = new System.Drawing.Point(205, 643);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(99, 34);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(99, 34);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(99, 34);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            this.layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlNotatka
            // 
            this.layoutControlNotatka.Control = this.notatkaEdit;
            this.layoutControlNotatka.Location = new System.Drawing.Point(756, 591);
            this.layoutControlNotatka.MaxSize = new System.Drawing.Size(0, 62);
            this.layoutControlNotatka.MinSize = new System.Drawing.Size(69, 62);
            this.layoutControlNotatka.Name = "layoutControlNotatka";
            this.layoutControlNotatka.Size = new System.Drawing.Size(665, 62);
            this.layoutControlNotatka.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlNotatka.Text = "Notatka";
            this.layoutControlNotatka.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlNotatka.TextSize = new System.Drawing.Size(48, 18);
            this.layoutControlNotatka.TextToControlDistance = 5;
            this.layoutControlNotatka.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // FakturaCoreDialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1431, 730);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FakturaCoreDialog.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FakturaCoreDialog.IconOptions.Image")));
            this.MaximizeBox = true;
            this.Name = "FakturaCoreDialog";
            this.Text = "Dane faktury";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FakturaDialogPriteno_FormClosing);
            this.Load += new System.EventHandler(this.FakturaCoreDialog_Load);
            this.Shown += new System.EventHandler(this.FakturaDialogPriteno_Shown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.ribbonControl1, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notatkaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eodSchematAkceptacjiEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.podgladView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdfLayoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osobaSkanujacaLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNotatka)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DropDownButton daneokButton;
        private DevExpress.XtraEditors.SimpleButton anulujButton;
        private DevExpress.XtraEditors.SimpleButton okContinueButton;
        public DevExpress.XtraEditors.GroupControl podgladView;
        private DevExpress.XtraEditors.PanelControl viewPanel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        public DevExpress.XtraLayout.LayoutControlItem pdfLayoutControl;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.SimpleLabelItem osobaSkanujacaLabel;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem nieDoKsiegowaniaBtn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.SimpleLabelItem statusLabel;
        private DevExpress.XtraEditors.LookUpEdit eodSchematAkceptacjiEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.SimpleButton akceptEodBtn;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.MemoEdit notatkaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlNotatka;
    }
}
