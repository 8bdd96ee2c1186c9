using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using System.Drawing;

namespace Common.Scan.View.ViewControl
{
    public partial class BasePritenoControl : CoreView
    {
        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip27 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem27 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip29 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem29 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions peekFormButtonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem47 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions peekFormButtonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem48 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions peekFormButtonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();

            // kategoriaOpisEdit
            this.kategoriaOpisEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kategoriaOpisEdit.Properties.Appearance.Options.UseFont = true;
            this.kategoriaOpisEdit.Size = new System.Drawing.Size(204, 32);
            this.kategoriaOpisEdit.StyleController = this.kontrahentLayout;
            this.kategoriaOpisEdit.TabIndex = 3;
            this.kategoriaOpisEdit.TabStop = false;
            
            // kategoriaEdit
            this.kategoriaEdit.Location = new System.Drawing.Point(122, 43);
            this.kategoriaEdit.Name = "kategoriaEdit";
            this.kategoriaEdit.Properties.AllowNullInput = DefaultBoolean.True;
            this.kategoriaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kategoriaEdit.Properties.Appearance.Options.UseFont = true;
            this.kategoriaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kategoriaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            editorButtonImageOptions4.Image = global::Common.Scan.View.Properties.Resources.dodaj_kategorie_;
            editorButtonImageOptions5.Image = global::Common.Scan.View.Properties.Resources.PrzypiszKategorięDoKlienta;
            this.kategoriaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Dodaj kategorie", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Dodaj kategorie (Skrót Crtl + M)", "AddKat", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Przypisz kategorię do kontrahenta", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Przypisz kategorie", "katToKnt", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.kategoriaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Kod", "Kod", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.Ascending, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Opis", "Opis", 350, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SearchText", "SearchText", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.kategoriaEdit.Properties.DisplayMember = "Kod";
            this.kategoriaEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.kategoriaEdit.Properties.ImmediatePopup = true;
            this.kategoriaEdit.Properties.NullText = "[Wybierz kategorię]";
            this.kategoriaEdit.Properties.PopupWidth = 550;
            this.kategoriaEdit.Properties.ShowFooter = false;
            this.kategoriaEdit.Properties.ShowHeader = false;
            this.kategoriaEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.kategoriaEdit.Properties.ValueMember = "ID";
            this.kategoriaEdit.Properties.PopupFilter += new DevExpress.XtraEditors.Controls.PopupFilterEventHandler(this.KategoriaEdit_Properties_PopupFilter);
            this.kategoriaEdit.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.KategoriaEdit_Properties_ButtonClick);
            this.kategoriaEdit.Size = new System.Drawing.Size(215, 32);
            this.kategoriaEdit.StyleController = this.kontrahentLayout;
            this.kategoriaEdit.TabIndex = 2;
            this.kategoriaEdit.ProcessNewValue += new DevExpress.XtraEditors.Controls.ProcessNewValueEventHandler(this.KategoriaEdit_ProcessNewValue);
            this.kategoriaEdit.Leave += new System.EventHandler(this.KategoriaEdit_Leave);
            
            // rachunekEdit
            this.rachunekEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rachunekEdit.Location = new System.Drawing.Point(122, 77);
            this.rachunekEdit.Name = "rachunekEdit";
            this.rachunekEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rachunekEdit.Properties.Appearance.Options.UseFont = true;
            this.rachunekEdit.Properties.ReadOnly = true;
            this.rachunekEdit.Size = new System.Drawing.Size(215, 32);
            this.rachunekEdit.StyleController = this.kontrahentLayout;
            this.rachunekEdit.TabIndex = 108;
            this.rachunekEdit.TabStop = false;
            
            // platnikEdit
            this.platnikEdit.Location = new System.Drawing.Point(541, 6);
            this.platnikEdit.Name = "platnikEdit";
            this.platnikEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.platnikEdit.Properties.Appearance.Options.UseFont = true;
            this.platnikEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.platnikEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            toolTipTitleItem16.Appearance.Options.UseImage = true;
            toolTipTitleItem16.Text = "Usuń";
            superToolTip16.Items.Add(toolTipTitleItem16);
            this.platnikEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", "delete", superToolTip16, DevExpress.Utils.ToolTipAnchor.Default)});
            this.platnikEdit.Properties.DisplayMember = "Akronim";
            this.platnikEdit.Properties.NullText = "[Akronim płatnika...]";
            this.platnikEdit.Properties.PopupView = this.searchLookUpEdit1View;
            this.platnikEdit.Properties.ValueMember = "Akronim";
            this.platnikEdit.Size = new System.Drawing.Size(213, 32);
            this.platnikEdit.StyleController = this.kontrahentLayout;
            this.platnikEdit.TabIndex = 110;
            this.platnikEdit.Tag = "fast";
            this.platnikEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PlatnikEdit_ButtonClick);
            
            // searchLookUpEdit1View
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Kod,
            this.nazwa});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            
            // Kod
            this.Kod.Caption = "Kod";
            this.Kod.FieldName = "Akronim";
            this.Kod.Name = "Kod";
            this.Kod.Visible = true;
            this.Kod.VisibleIndex = 0;
            
            // nazwa
            this.nazwa.Caption = "Nazwa";
            this.nazwa.FieldName = "Nazwa";
            this.nazwa.Name = "nazwa";
            this.nazwa.Visible = true;
            this.nazwa.VisibleIndex = 1;
            
            // layoutControlGroup2
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem35,
            this.layoutControlItem19,
            this.layoutControlItem38,
            this.kategoriaPodpowiedzLayoutItem});
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutControlGroup2.Size = new System.Drawing.Size(759, 113);
            this.layoutControlGroup2.TextVisible = false;
            
            // layoutControlItem7
            this.layoutControlItem7.Control = this.kategoriaOpisEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(335, 39);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem7.Size = new System.Drawing.Size(206, 34);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            
            // layoutControlItem5
            this.layoutControlItem5.Control = this.rachunekEdit;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(132, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem5.Size = new System.Drawing.Size(335, 34);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Rachunek:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(102, 18);
            
            // layoutControlItem6
            this.layoutControlItem6.Control = this.kategoriaEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 39);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem6.Size = new System.Drawing.Size(335, 34);
            this.layoutControlItem6.Text = "Kategoria:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(102, 18);
            
            // layoutControlItem35
            this.layoutControlItem35.Control = this.rodzajTransEdit;
            this.layoutControlItem35.Location = new System.Drawing.Point(335, 73);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem35.Size = new System.Drawing.Size(418, 34);
            this.layoutControlItem35.Text = "Rodzaj transakcji:";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(102, 18);
            
            // layoutControlItem19
            this.layoutControlItem19.Control = this.platnikEdit;
            this.layoutControlItem19.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem19.Location = new System.Drawing.Point(487, 0);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(166, 39);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 3, 2);
            this.layoutControlItem19.Size = new System.Drawing.Size(266, 39);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Płatnik:";
            this.layoutControlItem19.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(44, 18);
            this.layoutControlItem19.TextToControlDistance = 5;
            this.layoutControlItem19.TrimClientAreaToControl = false;
            
            // layoutControlItem38
            this.layoutControlItem38.Control = this.kontrahentInput;
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem38.Size = new System.Drawing.Size(487, 39);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextVisible = false;
            
            // kategoriaPodpowiedzLayoutItem
            this.kategoriaPodpowiedzLayoutItem.Control = this.kategoriaPodpowiedzEdit;
            this.kategoriaPodpowiedzLayoutItem.Location = new System.Drawing.Point(541, 39);
            this.kategoriaPodpowiedzLayoutItem.Name = "kategoriaPodpowiedzLayoutItem";
            this.kategoriaPodpowiedzLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.kategoriaPodpowiedzLayoutItem.Size = new System.Drawing.Size(212, 34);
            this.kategoriaPodpowiedzLayoutItem.Text = "Podpowiedź:";
            this.kategoriaPodpowiedzLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.kategoriaPodpowiedzLayoutItem.TextSize = new System.Drawing.Size(76, 18);
            this.kategoriaPodpowiedzLayoutItem.TextToControlDistance = 5;
            
            // layoutControlGroup1
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem24});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(769, 553);
            this.layoutControlGroup1.TextVisible = false;
            
            // layoutControlItem1
            this.layoutControlItem1.Control = this.groupControl1;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 150);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(522, 150);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(769, 150);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            
            // layoutControlItem9
            this.layoutControlItem9.Control = this.dokumentGroup;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 150);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(0, 178);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(622, 178);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(769, 178);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            
            // layoutControlItem15
            this.layoutControlItem15.Control = this.groupControl3;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 328);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(0, 118);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(568, 118);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(769, 118);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            
            // layoutControlItem24
            this.layoutControlItem24.Control = this.groupControl4;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 446);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(0, 107);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(600, 107);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(769, 107);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextVisible = false;
            
            this.dzielKatButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.podziel_pozycje_VAT;
            this.dzielKatButton.Location = new System.Drawing.Point(538, 3);
            this.dzielKatButton.Name = "dzielKatButton";
            this.dzielKatButton.Size = new System.Drawing.Size(41, 41);
            this.dzielKatButton.StyleController = this.layoutControl1;
            this.dzielKatButton.TabIndex = 9;
            this.dzielKatButton.ToolTip = "Podziel pozycje (CRTL+ Alt + 3)";
            this.dzielKatButton.Click += new System.EventHandler(this.DzielKatButton_Click);
            
            // layoutControl1
            this.layoutControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.layoutControl1.Controls.Add(this.dzielKatButton);
            this.layoutControl1.Controls.Add(this.dodajPozButton);
            this.layoutControl1.Controls.Add(this.attrButton);
            this.layoutControl1.Controls.Add(this.deletePozButton);
            this.layoutControl1.Controls.Add(this.podzielButton);
            this.layoutControl1.Location = new System.Drawing.Point(3, 832);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(826, 470, 650, 400);
            this.layoutControl1.Root = this.layoutControlGroup7;
            this.layoutControl1.Size = new System.Drawing.Size(771, 47);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            
            this.dodajPozButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dodajPozButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.dodaj_nową_pozycję;
            this.dodajPozButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.dodajPozButton.Location = new System.Drawing.Point(726, 3);
            this.dodajPozButton.Name = "dodajPozButton";
            toolTipItem27.Text = "Dodaj nową pozycję (Crtl + Insert)";
            superToolTip27.Items.Add(toolTipItem27);
            this.dodajPozButton.SuperTip = superToolTip27;
            this.dodajPozButton.Size = new System.Drawing.Size(42, 41);
            this.dodajPozButton.StyleController = this.layoutControl1;
            this.dodajPozButton.TabIndex = 6;
            this.dodajPozButton.Click += new System.EventHandler(this.DodajPozButton_Click);
            
            this.attrButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.attrButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.dodaj_atrybuty_do_dok;
            this.attrButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.attrButton.Location = new System.Drawing.Point(585, 3);
            this.attrButton.Name = "attrButton";
            this.attrButton.Size = new System.Drawing.Size(41, 41);
            this.attrButton.StyleController = this.layoutControl1;
            this.attrButton.TabIndex = 8;
            this.attrButton.ToolTip = "Dodaj atrybuty do dokumentu(Crtl + Alt + W)";
            this.attrButton.Click += new System.EventHandler(this.AttrButton_Click);
            
            this.deletePozButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.deletePozButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.usuń_wybrane_pozycje;
            this.deletePozButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.deletePozButton.Location = new System.Drawing.Point(679, 3);
            this.deletePozButton.Name = "deletePozButton";
            toolTipItem29.Text = "Usuń wybraną pozycję (Crtl + Delete)";
            superToolTip29.Items.Add(toolTipItem29);
            this.deletePozButton.SuperTip = superToolTip29;
            this.deletePozButton.Size = new System.Drawing.Size(41, 41);
            this.deletePozButton.StyleController = this.layoutControl1;
            this.deletePozButton.TabIndex = 7;
            this.deletePozButton.Click += new System.EventHandler(this.DeletePozButton_Click);
            
            this.podzielButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.podzielButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.podziel_rekordy;
            this.podzielButton.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.podzielButton.Location = new System.Drawing.Point(632, 3);
            this.podzielButton.Name = "podzielButton";
            this.podzielButton.Size = new System.Drawing.Size(41, 41);
            this.podzielButton.StyleController = this.layoutControl1;
            this.podzielButton.TabIndex = 5;
            this.podzielButton.ToolTip = "Podziel wybrany rekord (Crtl + 0)";
            this.podzielButton.Click += new System.EventHandler(this.PodzielButton_Click);
            
            // layoutControlGroup7 Items
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem16,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem18,
            this.layoutControlItem33,
            this.emptySpaceItem5});
            this.layoutControlGroup7.Name = "Pozycje";
            this.layoutControlGroup7.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup7.Size = new System.Drawing.Size(771, 47);
            this.layoutControlGroup7.TextVisible = false;
            
            // layoutControlItem16
            this.layoutControlItem16.Control = this.dodajPozButton;
            this.layoutControlItem16.Location = new System.Drawing.Point(723, 0);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(48, 47);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(48, 47);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(48, 47);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            
            // layoutControlItem31
            this.layoutControlItem31.Control = this.deletePozButton;
            this.layoutControlItem31.Location = new System.Drawing.Point(676, 0);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(47, 47);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(47, 47);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(47, 47);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            
            // layoutControlItem32
            this.layoutControlItem32.Control = this.podzielButton;
            this.layoutControlItem32.Location = new System.Drawing.Point(629, 0);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(47, 47);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(47, 47);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(47, 47);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            
            // layoutControlItem18
            this.layoutControlItem18.Control = this.attrButton;
            this.layoutControlItem18.Location = new System.Drawing.Point(582, 0);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(47, 47);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(47, 47);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(47, 47);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            
            // layoutControlItem33
            this.layoutControlItem33.Control = this.dzielKatButton;
            this.layoutControlItem33.Location = new System.Drawing.Point(535, 0);
            this.layoutControlItem33.MaxSize = new System.Drawing.Size(47, 47);
            this.layoutControlItem33.MinSize = new System.Drawing.Size(47, 47);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(47, 47);
            this.layoutControlItem33.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(535, 47);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            
            // groupControl5
            this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.groupControl5.AppearanceCaption.Options.UseFont = true;
            this.groupControl5.CaptionImageOptions.Image = global::Common.Scan.View.Properties.Resources.pozycje_szczegółowe;
            this.groupControl5.Controls.Add(this.flyoutPanel1);
            this.groupControl5.Controls.Add(this.pozycjeGrid);
            this.groupControl5.Location = new System.Drawing.Point(3, 564);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(771, 262);
            this.groupControl5.TabIndex = 5;
            this.groupControl5.Text = "Pozycje szczegółowe";
            
            // flyoutPanel1
            this.flyoutPanel1.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.flyoutPanel1.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.flyoutPanel1.Appearance.Options.UseBackColor = true;
            this.flyoutPanel1.Appearance.Options.UseFont = true;
            this.flyoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            this.flyoutPanel1.Location = new System.Drawing.Point(59, 84);
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.OptionsBeakPanel.BackColor = System.Drawing.Color.Aqua;
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Hovered.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Hovered.Options.UseFont = true;
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Normal.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Normal.Options.UseFont = true;
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Pressed.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.flyoutPanel1.OptionsButtonPanel.AppearanceButton.Pressed.Options.UseFont = true;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelHeight = 40;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelLocation = DevExpress.Utils.FlyoutPanelButtonPanelLocation.Bottom;
            peekFormButtonImageOptions1.Image = global::Common.Scan.View.Properties.Resources.dodaj_nową_pozycję_;
            toolTipTitleItem47.Text = "Skrót: F4";
            superToolTip9.Items.Add(toolTipTitleItem47);
            peekFormButtonImageOptions2.Image = global::Common.Scan.View.Properties.Resources._16x16_dodaj_katagorie;
            toolTipTitleItem48.Text = "Skrót: F6";
            superToolTip10.Items.Add(toolTipTitleItem48);
            peekFormButtonImageOptions3.Image = global::Common.Scan.View.Properties.Resources.Dodatkowe3Usun16x16;
            this.flyoutPanel1.OptionsButtonPanel.Buttons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.Utils.PeekFormButton("Dodaj", true, peekFormButtonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip9, true, false, true, "add", -1, false),
            new DevExpress.Utils.PeekFormButton("Skonfiguruj kontrahenta", true, peekFormButtonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip10, true, false, true, "open", -1, false),
            new DevExpress.Utils.PeekFormButton("Zamknij", true, peekFormButtonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "close", -1, false)});
            this.flyoutPanel1.OptionsButtonPanel.ShowButtonPanel = true;
            this.flyoutPanel1.OwnerControl = this.groupControl1;
            this.flyoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 40);
            this.flyoutPanel1.Size = new System.Drawing.Size(353, 150);
            this.flyoutPanel1.TabIndex = 2;
            this.flyoutPanel1.ButtonClick += new DevExpress.Utils.FlyoutPanelButtonClickEventHandler(this.FlyoutPanel1_ButtonClick);
            
            // flyoutPanelControl1
            this.flyoutPanelControl1.Appearance.BackColor = System.Drawing.Color.Gainsboro;
            this.flyoutPanelControl1.Appearance.Options.UseBackColor = true;
            this.flyoutPanelControl1.Controls.Add(this.layoutControl3);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(351, 108);
            this.flyoutPanelControl1.TabIndex = 0;
            
            // layoutControl3
            this.layoutControl3.Controls.Add(this.tmpNazwaKntEdit);
            this.layoutControl3.Controls.Add(this.tmpNipKntEdit);
            this.layoutControl3.Controls.Add(this.labelControl3);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 2);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup9;
            this.layoutControl3.Size = new System.Drawing.Size(347, 104);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            
            // tmpNazwaKntEdit
            this.tmpNazwaKntEdit.Location = new System.Drawing.Point(63, 64);
            this.tmpNazwaKntEdit.Name = "tmpNazwaKntEdit";
            this.tmpNazwaKntEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tmpNazwaKntEdit.Properties.Appearance.Options.UseFont = true;
            this.tmpNazwaKntEdit.Properties.ReadOnly = true;
            this.tmpNazwaKntEdit.Size = new System.Drawing.Size(278, 34);
            this.tmpNazwaKntEdit.StyleController = this.layoutControl3;
            this.tmpNazwaKntEdit.TabIndex = 6;
            
            // tmpNipKntEdit
            this.tmpNipKntEdit.Location = new System.Drawing.Point(63, 30);
            this.tmpNipKntEdit.Name = "tmpNipKntEdit";
            this.tmpNipKntEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tmpNipKntEdit.Properties.Appearance.Options.UseFont = true;
            this.tmpNipKntEdit.Properties.ReadOnly = true;
            this.tmpNipKntEdit.Size = new System.Drawing.Size(191, 32);
            this.tmpNipKntEdit.StyleController = this.layoutControl3;
            this.tmpNipKntEdit.TabIndex = 5;
            
            // labelControl3
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Nunito", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(8, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(106, 18);
            this.labelControl3.StyleController = this.layoutControl3;
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Nowy kontrahent";
            
            // layoutControlGroup9 Items
            this.layoutControlGroup9.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup9.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup9.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup9.GroupBordersVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem40,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.emptySpaceItem1});
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup9.Size = new System.Drawing.Size(347, 104);
            this.layoutControlGroup9.TextVisible = false;
            
            // layoutControlItem40
            this.layoutControlItem40.Control = this.labelControl3;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(337, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            
            // layoutControlItem41
            this.layoutControlItem41.Control = this.tmpNipKntEdit;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem41.Size = new System.Drawing.Size(250, 34);
            this.layoutControlItem41.Text = "NIP:";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(41, 18);
            
            // layoutControlItem42
            this.layoutControlItem42.Control = this.tmpNazwaKntEdit;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 58);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutControlItem42.Size = new System.Drawing.Size(337, 36);
            this.layoutControlItem42.Text = "Nazwa";
            this.layoutControlItem42.TextSize = new System.Drawing.Size(41, 18);
            
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(250, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(87, 34);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            
            // pozycjeGrid
            this.pozycjeGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.pozycjeGrid.DataSource = this.pozycjaClassBindingSource;
            this.pozycjeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pozycjeGrid.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pozycjeGrid.Location = new System.Drawing.Point(2, 29);
            this.pozycjeGrid.MainView = this.pozycjeView;
            this.pozycjeGrid.Name = "pozycjeGrid";
            this.pozycjeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.kategoriaItem,
            this.odliczeniaItem,
            this.rodzajItem,
            this.kolumnaItem,
            this.stawkaVatItem,
            this.cenaNettoItem,
            this.cenaVatItem,
            this.cenaBruttoEdit,
            this.kategoria2Item});
            this.pozycjeGrid.Size = new System.Drawing.Size(767, 231);
            this.pozycjeGrid.TabIndex = 28;
            this.pozycjeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeView});
            this.pozycjeGrid.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.PozycjeGrid_ProcessGridKey);
            
            // pozycjaClassBindingSource
            this.pozycjaClassBindingSource.DataSource = typeof(Common.Priteno.Classes.PozycjaClass);
            
            // pozycjeView
            this.pozycjeView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.FooterPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.HeaderPanel.Options.UseFont = true;
            this.pozycjeView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeView.Appearance.Row.Options.UseFont = true;
            this.pozycjeView.GridControl = this.pozycjeGrid;
            this.pozycjeView.IndicatorWidth = 40;
            this.pozycjeView.Name = "pozycjeView";
            this.pozycjeView.OptionsBehavior.FocusLeaveOnTab = true;
            this.pozycjeView.OptionsView.ShowFooter = true;
            this.pozycjeView.OptionsView.ShowGroupPanel = false;
            this.pozycjeView.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.PozycjeView_CustomDrawRowIndicator);
            this.pozycjeView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.PozycjeView_CellValueChanged);
            
            // kategoriaItem setup
            this.kategoriaItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kategoriaItem.AppearanceDropDown.Options.UseFont = true;
            this.kategoriaItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
            this.kategoriaItem.AppearanceFocused.Options.UseBackColor = true;
            this.kategoriaItem.AutoHeight = false;
            this.kategoriaItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kategoriaItem.ImmediatePopup = true;
            this.kategoriaItem.LookAndFeel.UseDefaultLookAndFeel = false;
            this.kategoriaItem.LookAndFeel.UseWindowsXPTheme = true;
            this.kategoriaItem.Name = "kategoriaItem";
            this.kategoriaItem.Sorted = true;
            
            // odliczeniaItem setup
            this.odliczeniaItem.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.odliczeniaItem.AppearanceDropDown.Options.UseFont = true;
            this.odliczeniaItem.AppearanceFocused.BackColor = System.Drawing.Color.SkyBlue;
            this.odliczeniaItem.AppearanceFocused.Options.UseBackColor = true;
            this.odliczeniaItem.AutoHeight = false;
        }
    }
}
