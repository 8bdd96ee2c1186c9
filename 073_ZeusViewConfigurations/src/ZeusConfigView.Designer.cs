using Zeus.Logic;
using DevExpress.XtraGrid.Columns;

namespace Zeus.View.Configurations
{
    partial class ZeusConfigView
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            zeusEnableCheck = new DevExpress.XtraEditors.CheckEdit();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            czasOczekiwaniaNr6ImportCheck = new DevExpress.XtraEditors.SpinEdit();
            layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            czasOczekOknoNr3Edit = new DevExpress.XtraEditors.SpinEdit();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            cenCertCheck = new DevExpress.XtraEditors.CheckEdit();
            adminRaportCheck = new DevExpress.XtraEditors.CheckEdit();
            keduFolderEdit = new DevExpress.XtraEditors.ButtonEdit();
            bazaBiuraPlatnikEdit = new DevExpress.XtraEditors.LookUpEdit();
            platnikItemBindingSource = new System.Windows.Forms.BindingSource(components);
            formCertTxtEdit = new DevExpress.XtraEditors.TextEdit();
            pinEdit = new DevExpress.XtraEditors.TextEdit();
            certDodatkoweOknoCheck = new DevExpress.XtraEditors.CheckEdit();
            pinConfirmEdit = new DevExpress.XtraEditors.TextEdit();
            loginEdit = new DevExpress.XtraEditors.TextEdit();
            platnikHasloEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            harmonogramControl1 = new Common.Core.View.Controls.HarmonogramControl();
            defaultHramEdit = new DevExpress.XtraEditors.LookUpEdit();
            schedulerControl1 = new Common.Core.View.Controls.SchedulerControl();
            layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            xtraFolderBrowserDialog1 = new DevExpress.XtraEditors.XtraFolderBrowserDialog(components);
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl5)).BeginInit();
            layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(zeusEnableCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).BeginInit();
            layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(czasOczekiwaniaNr6ImportCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).BeginInit();
            layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(czasOczekOknoNr3Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cenCertCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(adminRaportCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(keduFolderEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bazaBiuraPlatnikEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(platnikItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(formCertTxtEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(certDodatkoweOknoCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pinConfirmEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(loginEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(platnikHasloEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).BeginInit();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(layoutControl6)).BeginInit();
            layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(defaultHramEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(layoutControl2);
            panelControl1.Size = new System.Drawing.Size(762, 719);
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(xtraTabControl1);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(762, 719);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.Location = new System.Drawing.Point(10, 10);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(731, 699);
            xtraTabControl1.TabIndex = 32;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(layoutControl5);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(729, 667);
            xtraTabPage1.Text = "Podstawowe";
            // 
            // layoutControl5
            // 
            layoutControl5.Controls.Add(zeusEnableCheck);
            layoutControl5.Controls.Add(groupControl2);
            layoutControl5.Controls.Add(groupControl1);
            layoutControl5.Controls.Add(cenCertCheck);
            layoutControl5.Controls.Add(adminRaportCheck);
            layoutControl5.Controls.Add(keduFolderEdit);
            layoutControl5.Controls.Add(bazaBiuraPlatnikEdit);
            layoutControl5.Controls.Add(formCertTxtEdit);
            layoutControl5.Controls.Add(pinEdit);
            layoutControl5.Controls.Add(certDodatkoweOknoCheck);
            layoutControl5.Controls.Add(pinConfirmEdit);
            layoutControl5.Controls.Add(loginEdit);
            layoutControl5.Controls.Add(platnikHasloEdit);
            layoutControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl5.Location = new System.Drawing.Point(0, 0);
            layoutControl5.Name = "layoutControl5";
            layoutControl5.Root = layoutControlGroup4;
            layoutControl5.Size = new System.Drawing.Size(729, 667);
            layoutControl5.TabIndex = 0;
            layoutControl5.Text = "layoutControl5";
            // 
            // zeusEnableCheck
            // 
            zeusEnableCheck.Location = new System.Drawing.Point(6, 6);
            zeusEnableCheck.Name = "zeusEnableCheck";
            zeusEnableCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            zeusEnableCheck.Properties.Appearance.Options.UseFont = true;
            zeusEnableCheck.Properties.Caption = "Moduł ZeUS włączony";
            zeusEnableCheck.Size = new System.Drawing.Size(707, 24);
            zeusEnableCheck.StyleController = layoutControl5;
            zeusEnableCheck.TabIndex = 14;
            zeusEnableCheck.CheckedChanged += ZeusEnableCheck_CheckedChanged;
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(layoutControl4);
            groupControl2.Location = new System.Drawing.Point(6, 366);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(707, 91);
            groupControl2.TabIndex = 30;
            groupControl2.Text = "Opcje importu KEDU";
            // 
            // layoutControl4
            // 
            layoutControl4.Controls.Add(czasOczekiwaniaNr6ImportCheck);
            layoutControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl4.Location = new System.Drawing.Point(2, 29);
            layoutControl4.Name = "layoutControl4";
            layoutControl4.Root = layoutControlGroup3;
            layoutControl4.Size = new System.Drawing.Size(703, 60);
            layoutControl4.TabIndex = 0;
            layoutControl4.Text = "layoutControl4";
            // 
            // czasOczekiwaniaNr6ImportCheck
            // 
            czasOczekiwaniaNr6ImportCheck.EditValue = new decimal(new int[] { 80, 0, 0, 0 });
            czasOczekiwaniaNr6ImportCheck.Location = new System.Drawing.Point(436, 8);
            czasOczekiwaniaNr6ImportCheck.Name = "czasOczekiwaniaNr6ImportCheck";
            czasOczekiwaniaNr6ImportCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            czasOczekiwaniaNr6ImportCheck.Properties.Appearance.Options.UseFont = true;
            czasOczekiwaniaNr6ImportCheck.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            czasOczekiwaniaNr6ImportCheck.Properties.IsFloatValue = false;
            czasOczekiwaniaNr6ImportCheck.Properties.Mask.EditMask = "f0";
            czasOczekiwaniaNr6ImportCheck.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            czasOczekiwaniaNr6ImportCheck.Properties.MinValue = new decimal(new int[] { 80, 0, 0, 0 });
            czasOczekiwaniaNr6ImportCheck.Size = new System.Drawing.Size(168, 34);
            czasOczekiwaniaNr6ImportCheck.StyleController = layoutControl4;
            czasOczekiwaniaNr6ImportCheck.TabIndex = 4;
            // 
            // layoutControlGroup3
            // 
            layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup3.GroupBordersVisible = false;
            layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem15, emptySpaceItem5, emptySpaceItem6 });
            layoutControlGroup3.Name = "layoutControlGroup2";
            layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup3.Size = new System.Drawing.Size(703, 60);
            layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            layoutControlItem15.Control = czasOczekiwaniaNr6ImportCheck;
            layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            layoutControlItem15.Name = "layoutControlItem16";
            layoutControlItem15.Size = new System.Drawing.Size(602, 40);
            layoutControlItem15.Text = "Czas oczekiwania na okno nr 6 - analiza dokumentów (sek.):";
            layoutControlItem15.TextSize = new System.Drawing.Size(412, 20);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 40);
            emptySpaceItem5.Name = "emptySpaceItem3";
            emptySpaceItem5.Size = new System.Drawing.Size(693, 10);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(602, 0);
            emptySpaceItem6.Name = "emptySpaceItem4";
            emptySpaceItem6.Size = new System.Drawing.Size(91, 40);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(layoutControl3);
            groupControl1.Location = new System.Drawing.Point(6, 463);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(707, 198);
            groupControl1.TabIndex = 29;
            groupControl1.Text = "Opcje wysyłki";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(czasOczekOknoNr3Edit);
            layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl3.Location = new System.Drawing.Point(2, 29);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new System.Drawing.Size(703, 167);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // czasOczekOknoNr3Edit
            // 
            czasOczekOknoNr3Edit.EditValue = new decimal(new int[] { 80, 0, 0, 0 });
            czasOczekOknoNr3Edit.Location = new System.Drawing.Point(279, 8);
            czasOczekOknoNr3Edit.Name = "czasOczekOknoNr3Edit";
            czasOczekOknoNr3Edit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            czasOczekOknoNr3Edit.Properties.Appearance.Options.UseFont = true;
            czasOczekOknoNr3Edit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            czasOczekOknoNr3Edit.Properties.IsFloatValue = false;
            czasOczekOknoNr3Edit.Properties.Mask.EditMask = "f0";
            czasOczekOknoNr3Edit.Properties.MaxValue = new decimal(new int[] { 1000, 0, 0, 0 });
            czasOczekOknoNr3Edit.Properties.MinValue = new decimal(new int[] { 80, 0, 0, 0 });
            czasOczekOknoNr3Edit.Size = new System.Drawing.Size(139, 34);
            czasOczekOknoNr3Edit.StyleController = layoutControl3;
            czasOczekOknoNr3Edit.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem16, emptySpaceItem3, emptySpaceItem4 });
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup2.Size = new System.Drawing.Size(703, 167);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            layoutControlItem16.Control = czasOczekOknoNr3Edit;
            layoutControlItem16.Location = new System.Drawing.Point(0, 0);
            layoutControlItem16.Name = "layoutControlItem16";
            layoutControlItem16.Size = new System.Drawing.Size(416, 40);
            layoutControlItem16.Text = "Czas oczekiwania na okno nr 3 (sek.):";
            layoutControlItem16.TextSize = new System.Drawing.Size(255, 20);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 40);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(693, 117);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(416, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(277, 40);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // cenCertCheck
            // 
            cenCertCheck.Location = new System.Drawing.Point(6, 196);
            cenCertCheck.Name = "cenCertCheck";
            cenCertCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            cenCertCheck.Properties.Appearance.Options.UseFont = true;
            cenCertCheck.Properties.Caption = "Certyfikat CenCert (nowy)";
            cenCertCheck.Size = new System.Drawing.Size(707, 24);
            cenCertCheck.StyleController = layoutControl5;
            cenCertCheck.TabIndex = 31;
            cenCertCheck.TabStop = false;
            cenCertCheck.CheckedChanged += CenCertCheck_CheckedChanged;
            // 
            // adminRaportCheck
            // 
            adminRaportCheck.Location = new System.Drawing.Point(6, 336);
            adminRaportCheck.Name = "adminRaportCheck";
            adminRaportCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            adminRaportCheck.Properties.Appearance.Options.UseFont = true;
            adminRaportCheck.Properties.Caption = "Wysyłaj raporty e-mail do administratorów";
            adminRaportCheck.Size = new System.Drawing.Size(707, 24);
            adminRaportCheck.StyleController = layoutControl5;
            adminRaportCheck.TabIndex = 26;
            // 
            // keduFolderEdit
            // 
            keduFolderEdit.Location = new System.Drawing.Point(269, 36);
            keduFolderEdit.Name = "keduFolderEdit";
            keduFolderEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            keduFolderEdit.Properties.Appearance.Options.UseFont = true;
            keduFolderEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) });
            keduFolderEdit.Size = new System.Drawing.Size(444, 34);
            keduFolderEdit.StyleController = layoutControl5;
            keduFolderEdit.TabIndex = 17;
            keduFolderEdit.ButtonClick += KeduFolderEdit_ButtonClick;
            // 
            // bazaBiuraPlatnikEdit
            // 
            bazaBiuraPlatnikEdit.Location = new System.Drawing.Point(269, 296);
            bazaBiuraPlatnikEdit.Name = "bazaBiuraPlatnikEdit";
            bazaBiuraPlatnikEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            bazaBiuraPlatnikEdit.Properties.Appearance.Options.UseFont = true;
            bazaBiuraPlatnikEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            bazaBiuraPlatnikEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            bazaBiuraPlatnikEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            bazaBiuraPlatnikEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaSkr", "Name1") });
            bazaBiuraPlatnikEdit.Properties.DataSource = platnikItemBindingSource;
            bazaBiuraPlatnikEdit.Properties.DisplayMember = "NazwaSkr";
            bazaBiuraPlatnikEdit.Properties.NullText = "Wybierz płatnika...";
            bazaBiuraPlatnikEdit.Properties.ShowFooter = false;
            bazaBiuraPlatnikEdit.Properties.ShowHeader = false;
            bazaBiuraPlatnikEdit.Properties.ValueMember = "NazwaSkr";
            bazaBiuraPlatnikEdit.Size = new System.Drawing.Size(444, 34);
            bazaBiuraPlatnikEdit.StyleController = layoutControl5;
            bazaBiuraPlatnikEdit.TabIndex = 19;
            // 
            // platnikItemBindingSource
            // 
            platnikItemBindingSource.DataSource = typeof(Platnik.DB.Items.PlatnikItem);
            // 
            // formCertTxtEdit
            // 
            formCertTxtEdit.Enabled = false;
            formCertTxtEdit.Location = new System.Drawing.Point(269, 256);
            formCertTxtEdit.Name = "formCertTxtEdit";
            formCertTxtEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            formCertTxtEdit.Properties.Appearance.Options.UseFont = true;
            formCertTxtEdit.Size = new System.Drawing.Size(444, 34);
            formCertTxtEdit.StyleController = layoutControl5;
            formCertTxtEdit.TabIndex = 23;
            // 
            // pinEdit
            // 
            pinEdit.Location = new System.Drawing.Point(269, 76);
            pinEdit.Name = "pinEdit";
            pinEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            pinEdit.Properties.Appearance.Options.UseFont = true;
            pinEdit.Properties.UseSystemPasswordChar = true;
            pinEdit.Size = new System.Drawing.Size(185, 34);
            pinEdit.StyleController = layoutControl5;
            pinEdit.TabIndex = 18;
            // 
            // certDodatkoweOknoCheck
            // 
            certDodatkoweOknoCheck.Location = new System.Drawing.Point(6, 226);
            certDodatkoweOknoCheck.Name = "certDodatkoweOknoCheck";
            certDodatkoweOknoCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            certDodatkoweOknoCheck.Properties.Appearance.Options.UseFont = true;
            certDodatkoweOknoCheck.Properties.Caption = "Certyfikat wymaga dodatkowego formularza do wpisania numeru PIN";
            certDodatkoweOknoCheck.Size = new System.Drawing.Size(707, 24);
            certDodatkoweOknoCheck.StyleController = layoutControl5;
            certDodatkoweOknoCheck.TabIndex = 22;
            certDodatkoweOknoCheck.TabStop = false;
            certDodatkoweOknoCheck.CheckedChanged += CertDodatkoweOknoCheck_CheckedChanged;
            // 
            // pinConfirmEdit
            // 
            pinConfirmEdit.Location = new System.Drawing.Point(568, 76);
            pinConfirmEdit.Name = "pinConfirmEdit";
            pinConfirmEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            pinConfirmEdit.Properties.Appearance.Options.UseFont = true;
            pinConfirmEdit.Properties.UseSystemPasswordChar = true;
            pinConfirmEdit.Size = new System.Drawing.Size(145, 34);
            pinConfirmEdit.StyleController = layoutControl5;
            pinConfirmEdit.TabIndex = 24;
            // 
            // loginEdit
            // 
            loginEdit.Location = new System.Drawing.Point(269, 116);
            loginEdit.Name = "loginEdit";
            loginEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            loginEdit.Properties.Appearance.Options.UseFont = true;
            loginEdit.Size = new System.Drawing.Size(444, 34);
            loginEdit.StyleController = layoutControl5;
            loginEdit.TabIndex = 25;
            // 
            // platnikHasloEdit
            // 
            platnikHasloEdit.Location = new System.Drawing.Point(269, 156);
            platnikHasloEdit.Name = "platnikHasloEdit";
            platnikHasloEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            platnikHasloEdit.Properties.Appearance.Options.UseFont = true;
            platnikHasloEdit.Properties.UseSystemPasswordChar = true;
            platnikHasloEdit.Size = new System.Drawing.Size(444, 34);
            platnikHasloEdit.StyleController = layoutControl5;
            platnikHasloEdit.TabIndex = 20;
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            layoutControlGroup4.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem5, layoutControlItem4, layoutControlItem9, layoutControlItem12, layoutControlItem2, layoutControlItem18, layoutControlItem10, layoutControlItem11, layoutControlItem3, layoutControlItem13, layoutControlItem14, layoutControlItem17, emptySpaceItem7 });
            layoutControlGroup4.Name = "layoutControlGroup4";
            layoutControlGroup4.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup4.Size = new System.Drawing.Size(729, 667);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = zeusEnableCheck;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(713, 30);
            layoutControlItem1.MinSize = new System.Drawing.Size(713, 30);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(713, 30);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = keduFolderEdit;
            layoutControlItem5.Location = new System.Drawing.Point(0, 30);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(713, 40);
            layoutControlItem5.Text = "Lokalizacja plików KEDU:";
            layoutControlItem5.TextSize = new System.Drawing.Size(247, 20);
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = pinEdit;
            layoutControlItem4.Location = new System.Drawing.Point(0, 70);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(454, 40);
            layoutControlItem4.Text = "PIN do certyfikatu:";
            layoutControlItem4.TextSize = new System.Drawing.Size(247, 20);
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = pinConfirmEdit;
            layoutControlItem9.Location = new System.Drawing.Point(454, 70);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new System.Drawing.Size(259, 40);
            layoutControlItem9.Text = "Potwierdź PIN:";
            layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            layoutControlItem9.TextSize = new System.Drawing.Size(103, 20);
            layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = loginEdit;
            layoutControlItem12.Location = new System.Drawing.Point(0, 110);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new System.Drawing.Size(713, 40);
            layoutControlItem12.Text = "Login do Płatnika:";
            layoutControlItem12.TextSize = new System.Drawing.Size(247, 20);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = platnikHasloEdit;
            layoutControlItem2.Location = new System.Drawing.Point(0, 150);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(713, 40);
            layoutControlItem2.Text = "Hasło do Płatnika:";
            layoutControlItem2.TextSize = new System.Drawing.Size(247, 20);
            // 
            // layoutControlItem18
            // 
            layoutControlItem18.Control = cenCertCheck;
            layoutControlItem18.Location = new System.Drawing.Point(0, 190);
            layoutControlItem18.Name = "layoutControlItem18";
            layoutControlItem18.Size = new System.Drawing.Size(713, 30);
            layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = certDodatkoweOknoCheck;
            layoutControlItem10.Location = new System.Drawing.Point(0, 220);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new System.Drawing.Size(713, 30);
            layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = formCertTxtEdit;
            layoutControlItem11.Location = new System.Drawing.Point(0, 250);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new System.Drawing.Size(713, 40);
            layoutControlItem11.Text = "Tytuł okna dialogowego certyfikatu:";
            layoutControlItem11.TextSize = new System.Drawing.Size(247, 20);
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = bazaBiuraPlatnikEdit;
            layoutControlItem3.Location = new System.Drawing.Point(0, 290);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(713, 40);
            layoutControlItem3.Text = "Baza główna Płatnika:";
            layoutControlItem3.TextSize = new System.Drawing.Size(247, 20);
            // 
            // layoutControlItem13
            // 
            layoutControlItem13.Control = adminRaportCheck;
            layoutControlItem13.Location = new System.Drawing.Point(0, 330);
            layoutControlItem13.Name = "layoutControlItem13";
            layoutControlItem13.Size = new System.Drawing.Size(713, 30);
            layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem13.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            layoutControlItem14.Control = groupControl1;
            layoutControlItem14.Location = new System.Drawing.Point(0, 457);
            layoutControlItem14.Name = "layoutControlItem14";
            layoutControlItem14.Size = new System.Drawing.Size(713, 204);
            layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            layoutControlItem17.Control = groupControl2;
            layoutControlItem17.Location = new System.Drawing.Point(0, 360);
            layoutControlItem17.Name = "layoutControlItem17";
            layoutControlItem17.Size = new System.Drawing.Size(713, 97);
            layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem17.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(713, 0);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(10, 661);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(layoutControl6);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(729, 667);
            xtraTabPage2.Text = "Automatyczne pobieranie";
            // 
            // layoutControl6
            // 
            layoutControl6.Controls.Add(harmonogramControl1);
            layoutControl6.Controls.Add(defaultHramEdit);
            layoutControl6.Controls.Add(schedulerControl1);
            layoutControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl6.Location = new System.Drawing.Point(0, 0);
            layoutControl6.Name = "layoutControl6";
            layoutControl6.Root = layoutControlGroup5;
            layoutControl6.Size = new System.Drawing.Size(729, 667);
            layoutControl6.TabIndex = 0;
            layoutControl6.Text = "layoutControl6";
            // 
            // harmonogramControl1
            // 
            harmonogramControl1.Location = new System.Drawing.Point(6, 6);
            harmonogramControl1.Name = "harmonogramControl1";
            harmonogramControl1.Size = new System.Drawing.Size(699, 264);
            harmonogramControl1.TabIndex = 8;
            // 
            // defaultHramEdit
            // 
            defaultHramEdit.Location = new System.Drawing.Point(192, 276);
            defaultHramEdit.Name = "defaultHramEdit";
            defaultHramEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 10.7F, System.Drawing.FontStyle.Bold);
            defaultHramEdit.Properties.Appearance.Options.UseFont = true;
            defaultHramEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito SemiBold", 10.7F, System.Drawing.FontStyle.Bold);
            defaultHramEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            defaultHramEdit.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Nunito SemiBold", 10.7F, System.Drawing.FontStyle.Bold);
            defaultHramEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            defaultHramEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            defaultHramEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Name1") });
            defaultHramEdit.Properties.DisplayMember = "Nazwa";
            defaultHramEdit.Properties.NullText = "[Wybierz domyślny harmonogram...]";
            defaultHramEdit.Properties.ShowFooter = false;
            defaultHramEdit.Properties.ShowHeader = false;
            defaultHramEdit.Properties.ValueMember = "ID";
            defaultHramEdit.Size = new System.Drawing.Size(513, 34);
            defaultHramEdit.StyleController = layoutControl6;
            defaultHramEdit.TabIndex = 7;
            // 
            // schedulerControl1
            // 
            schedulerControl1.Assembly = "Zeus.Utils";
            schedulerControl1.ClassName = "Zeus.Utils.EzwolnieniaAutoWorker";
            schedulerControl1.Location = new System.Drawing.Point(6, 316);
            schedulerControl1.Name = "schedulerControl1";
            schedulerControl1.ServiceFriendlyName = "E-zwolnienia";
            schedulerControl1.ShowSaveButton = false;
            schedulerControl1.Size = new System.Drawing.Size(699, 335);
            schedulerControl1.TabIndex = 6;
            schedulerControl1.TaskInstall = false;
            schedulerControl1.TaskName = "EZla";
            schedulerControl1.UserPassVisible = true;
            // 
            // layoutControlGroup5
            // 
            layoutControlGroup5.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlGroup5.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup5.GroupBordersVisible = false;
            layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem1, layoutControlItem22, emptySpaceItem8, layoutControlItem23, layoutControlItem20 });
            layoutControlGroup5.Name = "layoutControlGroup5";
            layoutControlGroup5.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup5.Size = new System.Drawing.Size(729, 667);
            layoutControlGroup5.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 651);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(723, 10);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            layoutControlItem22.Control = schedulerControl1;
            layoutControlItem22.Location = new System.Drawing.Point(0, 310);
            layoutControlItem22.MaxSize = new System.Drawing.Size(705, 0);
            layoutControlItem22.MinSize = new System.Drawing.Size(705, 341);
            layoutControlItem22.Name = "layoutControlItem22";
            layoutControlItem22.Size = new System.Drawing.Size(705, 341);
            layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem22.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(705, 0);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(18, 651);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem23
            // 
            layoutControlItem23.Control = defaultHramEdit;
            layoutControlItem23.Location = new System.Drawing.Point(0, 270);
            layoutControlItem23.Name = "layoutControlItem23";
            layoutControlItem23.Size = new System.Drawing.Size(705, 40);
            layoutControlItem23.Text = "Domyślny harmonogram";
            layoutControlItem23.TextSize = new System.Drawing.Size(170, 20);
            // 
            // layoutControlItem20
            // 
            layoutControlItem20.Control = harmonogramControl1;
            layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            layoutControlItem20.Name = "layoutControlItem20";
            layoutControlItem20.Size = new System.Drawing.Size(705, 270);
            layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem20.TextVisible = false;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem2, layoutControlItem19 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(762, 719);
            Root.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(737, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(11, 705);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem19
            // 
            layoutControlItem19.Control = xtraTabControl1;
            layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            layoutControlItem19.Name = "layoutControlItem19";
            layoutControlItem19.Size = new System.Drawing.Size(737, 705);
            layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem19.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem6, layoutControlItem7, layoutControlItem8 });
            layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroup1.Size = new System.Drawing.Size(604, 227);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            layoutControlItem6.MinSize = new System.Drawing.Size(177, 169);
            layoutControlItem6.Name = "layoutControlItem4";
            layoutControlItem6.Size = new System.Drawing.Size(604, 172);
            layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Location = new System.Drawing.Point(0, 172);
            layoutControlItem7.Name = "layoutControlItem5";
            layoutControlItem7.Padding = new DevExpress.XtraLayout.Utils.Padding(100, 100, 2, 2);
            layoutControlItem7.Size = new System.Drawing.Size(604, 25);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Location = new System.Drawing.Point(0, 197);
            layoutControlItem8.Name = "layoutControlItem6";
            layoutControlItem8.Size = new System.Drawing.Size(604, 30);
            layoutControlItem8.Text = "Wybierz bazę płatnika:";
            layoutControlItem8.TextSize = new System.Drawing.Size(50, 20);
            // 
            // ZeusConfigView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "ZeusConfigView";
            Size = new System.Drawing.Size(858, 753);
            ((System.ComponentModel.ISupportInitialize)(m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl5)).EndInit();
            layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(zeusEnableCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl4)).EndInit();
            layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(czasOczekiwaniaNr6ImportCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl3)).EndInit();
            layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(czasOczekOknoNr3Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cenCertCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(adminRaportCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(keduFolderEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bazaBiuraPlatnikEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(platnikItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(formCertTxtEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(certDodatkoweOknoCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pinConfirmEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(loginEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(platnikHasloEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem7)).EndInit();
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(layoutControl6)).EndInit();
            layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(defaultHramEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem8)).EndInit();
            ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.CheckEdit zeusEnableCheck;
        private DevExpress.XtraEditors.TextEdit platnikHasloEdit;
        private DevExpress.XtraEditors.LookUpEdit bazaBiuraPlatnikEdit;
        private DevExpress.XtraEditors.TextEdit pinEdit;
        private DevExpress.XtraEditors.ButtonEdit keduFolderEdit;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog xtraFolderBrowserDialog1;
        private System.Windows.Forms.BindingSource platnikItemBindingSource;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.TextEdit formCertTxtEdit;
        private DevExpress.XtraEditors.CheckEdit certDodatkoweOknoCheck;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.TextEdit pinConfirmEdit;
        private DevExpress.XtraEditors.TextEdit loginEdit;
        private DevExpress.XtraEditors.CheckEdit adminRaportCheck;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.SpinEdit czasOczekOknoNr3Edit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.SpinEdit czasOczekiwaniaNr6ImportCheck;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.CheckEdit cenCertCheck;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Common.Core.View.Controls.SchedulerControl schedulerControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraEditors.LookUpEdit defaultHramEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private Common.Core.View.Controls.HarmonogramControl harmonogramControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
    }
}
