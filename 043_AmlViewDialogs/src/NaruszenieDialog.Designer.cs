namespace Aml.View.Dialogs;

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Meltalix.App;
using Options;

partial class NaruszenieDialog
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
        if(disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NaruszenieDialog));
            layoutControl2 = new LayoutControl();
            groupControl6 = new GroupControl();
            zaradzenieNarEdit = new MemoEdit();
            groupControl5 = new GroupControl();
            konsekwencjeEdit = new MemoEdit();
            groupControl4 = new GroupControl();
            kategoriaEdit = new MemoEdit();
            groupControl3 = new GroupControl();
            charakterNarEdit = new MemoEdit();
            groupControl2 = new GroupControl();
            layoutControl3 = new LayoutControl();
            narZgloszoneCheck = new CheckEdit();
            dataNaruszeniaEdit = new DateEdit();
            dataZgloszenieEdit = new DateEdit();
            miejscNaruszeniaEdit = new TextEdit();
            miejscZgloszeniaEdit = new TextEdit();
            liczbaRekEdit = new SpinEdit();
            opoznienieZglEdit = new MemoEdit();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem9 = new LayoutControlItem();
            groupControl1 = new GroupControl();
            pracownikView1 = new Controls.PracownikView();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            layoutControlItem12 = new LayoutControlItem();
            layoutControlItem13 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)this.mainPanel).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.m_ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl6).BeginInit();
            groupControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)zaradzenieNarEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).BeginInit();
            groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)konsekwencjeEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)kategoriaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)charakterNarEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControl3).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)narZgloszoneCheck.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataNaruszeniaEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataNaruszeniaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataZgloszenieEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dataZgloszenieEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)miejscNaruszeniaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)miejscZgloszeniaEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)liczbaRekEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)opoznienieZglEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.ContentImage = Images.Content;
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(931, 707);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(953, 48);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.AllowCustomization = false;
            layoutControl2.Controls.Add(groupControl6);
            layoutControl2.Controls.Add(groupControl5);
            layoutControl2.Controls.Add(groupControl4);
            layoutControl2.Controls.Add(groupControl3);
            layoutControl2.Controls.Add(groupControl2);
            layoutControl2.Controls.Add(groupControl1);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(931, 707);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // groupControl6
            // 
            groupControl6.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupControl6.AppearanceCaption.Options.UseFont = true;
            groupControl6.Controls.Add(zaradzenieNarEdit);
            groupControl6.Location = new System.Drawing.Point(8, 780);
            groupControl6.Name = "groupControl6";
            groupControl6.Padding = new System.Windows.Forms.Padding(3);
            groupControl6.Size = new System.Drawing.Size(926, 140);
            groupControl6.TabIndex = 8;
            groupControl6.Text = "Podjęte / proponowane środki w celu zaradzenia naruszeniu lub minimalizacji skutków";
            // 
            // zaradzenieNarEdit
            // 
            zaradzenieNarEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            zaradzenieNarEdit.Location = new System.Drawing.Point(5, 32);
            zaradzenieNarEdit.Name = "zaradzenieNarEdit";
            zaradzenieNarEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            zaradzenieNarEdit.Properties.Appearance.Options.UseFont = true;
            zaradzenieNarEdit.Size = new System.Drawing.Size(916, 103);
            zaradzenieNarEdit.TabIndex = 0;
            // 
            // groupControl5
            // 
            groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupControl5.AppearanceCaption.Options.UseFont = true;
            groupControl5.Controls.Add(konsekwencjeEdit);
            groupControl5.Location = new System.Drawing.Point(8, 676);
            groupControl5.Name = "groupControl5";
            groupControl5.Padding = new System.Windows.Forms.Padding(3);
            groupControl5.Size = new System.Drawing.Size(926, 92);
            groupControl5.TabIndex = 9;
            groupControl5.Text = "Możliwe konsekwencje naruszenia ochrony";
            // 
            // konsekwencjeEdit
            // 
            konsekwencjeEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            konsekwencjeEdit.Location = new System.Drawing.Point(5, 32);
            konsekwencjeEdit.Name = "konsekwencjeEdit";
            konsekwencjeEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            konsekwencjeEdit.Properties.Appearance.Options.UseFont = true;
            konsekwencjeEdit.Size = new System.Drawing.Size(916, 55);
            konsekwencjeEdit.TabIndex = 0;
            // 
            // groupControl4
            // 
            groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupControl4.AppearanceCaption.Options.UseFont = true;
            groupControl4.Controls.Add(kategoriaEdit);
            groupControl4.Location = new System.Drawing.Point(473, 572);
            groupControl4.Name = "groupControl4";
            groupControl4.Padding = new System.Windows.Forms.Padding(3);
            groupControl4.Size = new System.Drawing.Size(461, 100);
            groupControl4.TabIndex = 8;
            groupControl4.Text = "Kategoria i przybliżona liczba osób, których dane dotyczą";
            // 
            // kategoriaEdit
            // 
            kategoriaEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            kategoriaEdit.Location = new System.Drawing.Point(5, 32);
            kategoriaEdit.Name = "kategoriaEdit";
            kategoriaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            kategoriaEdit.Properties.Appearance.Options.UseFont = true;
            kategoriaEdit.Size = new System.Drawing.Size(451, 63);
            kategoriaEdit.TabIndex = 0;
            // 
            // groupControl3
            // 
            groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupControl3.AppearanceCaption.Options.UseFont = true;
            groupControl3.Controls.Add(charakterNarEdit);
            groupControl3.Location = new System.Drawing.Point(8, 572);
            groupControl3.Name = "groupControl3";
            groupControl3.Padding = new System.Windows.Forms.Padding(3);
            groupControl3.Size = new System.Drawing.Size(460, 100);
            groupControl3.TabIndex = 7;
            groupControl3.Text = "Charakter naruszenia ochrony danych";
            // 
            // charakterNarEdit
            // 
            charakterNarEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            charakterNarEdit.Location = new System.Drawing.Point(5, 32);
            charakterNarEdit.Name = "charakterNarEdit";
            charakterNarEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            charakterNarEdit.Properties.Appearance.Options.UseFont = true;
            charakterNarEdit.Size = new System.Drawing.Size(450, 63);
            charakterNarEdit.TabIndex = 0;
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(layoutControl3);
            groupControl2.Location = new System.Drawing.Point(8, 95);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(926, 473);
            groupControl2.TabIndex = 6;
            groupControl2.Text = "Naruszenie i zgłoszenie";
            // 
            // layoutControl3
            // 
            layoutControl3.AllowCustomization = false;
            layoutControl3.Controls.Add(narZgloszoneCheck);
            layoutControl3.Controls.Add(dataNaruszeniaEdit);
            layoutControl3.Controls.Add(dataZgloszenieEdit);
            layoutControl3.Controls.Add(miejscNaruszeniaEdit);
            layoutControl3.Controls.Add(miejscZgloszeniaEdit);
            layoutControl3.Controls.Add(liczbaRekEdit);
            layoutControl3.Controls.Add(opoznienieZglEdit);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 29);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup1;
            layoutControl3.Size = new System.Drawing.Size(922, 442);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // narZgloszoneCheck
            // 
            narZgloszoneCheck.Location = new System.Drawing.Point(370, 6);
            narZgloszoneCheck.Name = "narZgloszoneCheck";
            narZgloszoneCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            narZgloszoneCheck.Properties.Appearance.Options.UseFont = true;
            narZgloszoneCheck.Properties.Caption = "Naruszenie zgłoszone";
            narZgloszoneCheck.Size = new System.Drawing.Size(199, 26);
            narZgloszoneCheck.StyleController = layoutControl3;
            narZgloszoneCheck.TabIndex = 6;
            narZgloszoneCheck.CheckedChanged += NarZgloszoneCheck_CheckedChanged;
            // 
            // dataNaruszeniaEdit
            // 
            dataNaruszeniaEdit.EditValue = null;
            dataNaruszeniaEdit.Location = new System.Drawing.Point(122, 6);
            dataNaruszeniaEdit.Name = "dataNaruszeniaEdit";
            dataNaruszeniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            dataNaruszeniaEdit.Properties.Appearance.Options.UseFont = true;
            dataNaruszeniaEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataNaruszeniaEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataNaruszeniaEdit.Size = new System.Drawing.Size(248, 36);
            dataNaruszeniaEdit.StyleController = layoutControl3;
            dataNaruszeniaEdit.TabIndex = 4;
            // 
            // dataZgloszenieEdit
            // 
            dataZgloszenieEdit.EditValue = null;
            dataZgloszenieEdit.Location = new System.Drawing.Point(666, 6);
            dataZgloszenieEdit.Name = "dataZgloszenieEdit";
            dataZgloszenieEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dataZgloszenieEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            dataZgloszenieEdit.Properties.Appearance.Options.UseFont = true;
            dataZgloszenieEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataZgloszenieEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            dataZgloszenieEdit.Properties.ReadOnly = true;
            dataZgloszenieEdit.Size = new System.Drawing.Size(250, 36);
            dataZgloszenieEdit.StyleController = layoutControl3;
            dataZgloszenieEdit.TabIndex = 6;
            // 
            // miejscNaruszeniaEdit
            // 
            miejscNaruszeniaEdit.Location = new System.Drawing.Point(147, 46);
            miejscNaruszeniaEdit.Name = "miejscNaruszeniaEdit";
            miejscNaruszeniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            miejscNaruszeniaEdit.Properties.Appearance.Options.UseFont = true;
            miejscNaruszeniaEdit.Size = new System.Drawing.Size(344, 36);
            miejscNaruszeniaEdit.StyleController = layoutControl3;
            miejscNaruszeniaEdit.TabIndex = 7;
            // 
            // miejscZgloszeniaEdit
            // 
            miejscZgloszeniaEdit.Location = new System.Drawing.Point(596, 46);
            miejscZgloszeniaEdit.Name = "miejscZgloszeniaEdit";
            miejscZgloszeniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            miejscZgloszeniaEdit.Properties.Appearance.Options.UseFont = true;
            miejscZgloszeniaEdit.Properties.ReadOnly = true;
            miejscZgloszeniaEdit.Size = new System.Drawing.Size(320, 36);
            miejscZgloszeniaEdit.StyleController = layoutControl3;
            miejscZgloszeniaEdit.TabIndex = 8;
            // 
            // liczbaRekEdit
            // 
            liczbaRekEdit.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            liczbaRekEdit.Location = new System.Drawing.Point(359, 88);
            liczbaRekEdit.Name = "liczbaRekEdit";
            liczbaRekEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            liczbaRekEdit.Properties.Appearance.Options.UseFont = true;
            liczbaRekEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            liczbaRekEdit.Properties.IsFloatValue = false;
            liczbaRekEdit.Properties.Mask.EditMask = "N00";
            liczbaRekEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            liczbaRekEdit.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            liczbaRekEdit.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            liczbaRekEdit.Size = new System.Drawing.Size(132, 36);
            liczbaRekEdit.StyleController = layoutControl3;
            liczbaRekEdit.TabIndex = 9;
            // 
            // opoznienieZglEdit
            // 
            opoznienieZglEdit.Location = new System.Drawing.Point(6, 156);
            opoznienieZglEdit.Name = "opoznienieZglEdit";
            opoznienieZglEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            opoznienieZglEdit.Properties.Appearance.Options.UseFont = true;
            opoznienieZglEdit.Size = new System.Drawing.Size(910, 280);
            opoznienieZglEdit.StyleController = layoutControl3;
            opoznienieZglEdit.TabIndex = 10;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, layoutControlItem7, layoutControlItem8, emptySpaceItem2, layoutControlItem9 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup1.Size = new System.Drawing.Size(922, 442);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = dataNaruszeniaEdit;
            layoutControlItem3.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem3.CustomizationFormText = "Data naruszenia:";
            layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(364, 40);
            layoutControlItem3.Text = "Data naruszenia:";
            layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem3.TextSize = new System.Drawing.Size(115, 20);
            layoutControlItem3.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = narZgloszoneCheck;
            layoutControlItem4.Location = new System.Drawing.Point(364, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(204, 40);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = dataZgloszenieEdit;
            layoutControlItem5.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem5.CustomizationFormText = "Data zgłoszenia:";
            layoutControlItem5.Location = new System.Drawing.Point(568, 0);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(344, 40);
            layoutControlItem5.Text = "Data zgłoszenia:";
            layoutControlItem5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem5.TextSize = new System.Drawing.Size(112, 20);
            layoutControlItem5.TextToControlDistance = 5;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = miejscNaruszeniaEdit;
            layoutControlItem6.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem6.CustomizationFormText = "Miejsce naruszenia:";
            layoutControlItem6.Location = new System.Drawing.Point(0, 40);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(462, 40);
            layoutControlItem6.Text = "Miejsce naruszenia:";
            layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem6.TextSize = new System.Drawing.Size(134, 20);
            layoutControlItem6.TextToControlDistance = 5;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = miejscZgloszeniaEdit;
            layoutControlItem7.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem7.CustomizationFormText = "Miejsce zgłoszenia:";
            layoutControlItem7.Location = new System.Drawing.Point(462, 40);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(450, 40);
            layoutControlItem7.Text = "Miejsce zgłoszenia:";
            layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem7.TextSize = new System.Drawing.Size(131, 20);
            layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = liczbaRekEdit;
            layoutControlItem8.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem8.CustomizationFormText = "Liczba rekordów, których dotyczy naruszenie:";
            layoutControlItem8.Location = new System.Drawing.Point(0, 82);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(462, 42);
            layoutControlItem8.Text = "Liczba rekordów, których dotyczy naruszenie:";
            layoutControlItem8.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            layoutControlItem8.TextSize = new System.Drawing.Size(311, 20);
            layoutControlItem8.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(462, 82);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(450, 42);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = opoznienieZglEdit;
            layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.TopLeft;
            layoutControlItem9.CustomizationFormText = "Przyczyna opóźnienia zgłoszenia";
            layoutControlItem9.Location = new System.Drawing.Point(0, 124);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(914, 284);
            layoutControlItem9.Text = "Przyczyna opóźnienia zgłoszenia";
            layoutControlItem9.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlItem9.TextSize = new System.Drawing.Size(224, 20);
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(pracownikView1);
            groupControl1.Location = new System.Drawing.Point(8, 8);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(926, 83);
            groupControl1.TabIndex = 5;
            groupControl1.Text = "Inspektor";
            // 
            // pracownikView1
            // 
            pracownikView1.Dock = System.Windows.Forms.DockStyle.Fill;
            pracownikView1.Location = new System.Drawing.Point(2, 29);
            pracownikView1.MinimumSize = new System.Drawing.Size(0, 40);
            pracownikView1.Name = "pracownikView1";
            pracownikView1.RodoAdmin = null;
            pracownikView1.RodoType = Common.Enums.RodoTypes.None;
            pracownikView1.Size = new System.Drawing.Size(922, 52);
            pracownikView1.TabIndex = 0;
            pracownikView1.User = null;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, emptySpaceItem1, layoutControlItem2, layoutControlItem10, layoutControlItem11, layoutControlItem12, layoutControlItem13 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            Root.Size = new System.Drawing.Size(931, 707);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupControl1;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(0, 87);
            layoutControlItem1.MinSize = new System.Drawing.Size(404, 87);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(921, 87);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Ubuntu Medium", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            emptySpaceItem1.AppearanceItemCaption.Options.UseFont = true;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 675);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(921, 22);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = groupControl2;
            layoutControlItem2.Location = new System.Drawing.Point(0, 87);
            layoutControlItem2.MaxSize = new System.Drawing.Size(0, 477);
            layoutControlItem2.MinSize = new System.Drawing.Size(602, 477);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(921, 477);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = groupControl3;
            layoutControlItem10.Location = new System.Drawing.Point(0, 564);
            layoutControlItem10.MaxSize = new System.Drawing.Size(0, 104);
            layoutControlItem10.MinSize = new System.Drawing.Size(18, 104);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(466, 104);
            layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = groupControl4;
            layoutControlItem11.Location = new System.Drawing.Point(466, 564);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(455, 104);
            layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = groupControl5;
            layoutControlItem12.Location = new System.Drawing.Point(0, 668);
            layoutControlItem12.MaxSize = new System.Drawing.Size(0, 96);
            layoutControlItem12.MinSize = new System.Drawing.Size(18, 96);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(921, 96);
            layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = groupControl6;
            layoutControlItem13.Location = new System.Drawing.Point(0, 772);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(921, 144);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // NaruszenieDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(953, 833);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("NaruszenieDialog.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("NaruszenieDialog.IconOptions.Image");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "NaruszenieDialog";
            Text = "NaruszenieDialog";
            ((System.ComponentModel.ISupportInitialize)this.mainPanel).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.m_ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl6).EndInit();
            groupControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)zaradzenieNarEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl5).EndInit();
            groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)konsekwencjeEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)kategoriaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)charakterNarEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControl3).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)narZgloszoneCheck.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataNaruszeniaEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataNaruszeniaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataZgloszenieEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dataZgloszenieEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)miejscNaruszeniaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)miejscZgloszeniaEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)liczbaRekEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)opoznienieZglEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem10).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem11).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem12).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem13).EndInit();
            ResumeLayout(false);
            PerformLayout();
    }
    private LayoutControl layoutControl2;
    private LayoutControlGroup Root;
    private LayoutControlGroup layoutControlGroup1;
    private GroupControl groupControl4;
    private MemoEdit kategoriaEdit;
    private GroupControl groupControl3;
    private GroupControl groupControl2;
    private GroupControl groupControl6;
    private GroupControl groupControl5;
    private MemoEdit charakterNarEdit;
    private MemoEdit konsekwencjeEdit;
    private MemoEdit zaradzenieNarEdit;
    private LayoutControl layoutControl3;
    private CheckEdit narZgloszoneCheck;
    private DateEdit dataNaruszeniaEdit;
    private DateEdit dataZgloszenieEdit;
    private TextEdit miejscNaruszeniaEdit;
    private TextEdit miejscZgloszeniaEdit;
    private SpinEdit liczbaRekEdit;
    private MemoEdit opoznienieZglEdit;
    private LayoutControlItem layoutControlItem3;
    private LayoutControlItem layoutControlItem4;
    private LayoutControlItem layoutControlItem5;
    private LayoutControlItem layoutControlItem6;
    private LayoutControlItem layoutControlItem7;
    private LayoutControlItem layoutControlItem8;
    private EmptySpaceItem emptySpaceItem2;
    private LayoutControlItem layoutControlItem9;
    private GroupControl groupControl1;
    private Controls.PracownikView pracownikView1;
    private LayoutControlItem layoutControlItem1;
    private EmptySpaceItem emptySpaceItem1;
    private LayoutControlItem layoutControlItem2;
    private LayoutControlItem layoutControlItem10;
    private LayoutControlItem layoutControlItem11;
    private LayoutControlItem layoutControlItem12;
    private LayoutControlItem layoutControlItem13;
}
