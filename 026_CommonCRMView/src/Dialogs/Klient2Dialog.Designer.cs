namespace Common.CRM.View.Dialogs
{
    partial class Klient2Dialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Klient2Dialog));
            this.backstageViewControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.rejestryEwidencjeViewControl1 = new Common.CRM.View.Controls.RejestryEwidencjeViewControl();
            this.backstageViewClientControl2 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.podatkiZusView1 = new Common.CRM.View.Controls.PodatkiZusView();
            this.backstageViewClientControl3 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.biuroView1 = new Common.CRM.View.Controls.BiuroView();
            this.backstageViewClientControl4 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.uzytkoweView1 = new Common.CRM.View.Controls.UzytkoweView();
            this.backstageViewClientControl5 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.kadryView1 = new Common.CRM.View.Controls.KadryView();
            this.backstageViewClientControl6 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.potwierdzeniaOdbDokControl1 = new Common.CRM.View.Controls.PotwierdzeniaOdbDokControl();
            this.backstageViewClientControl7 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.notesView1 = new Common.CRM.View.Controls.NotesView();
            this.backstageViewClientControl8 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.podmiotyPowiazaneControl1 = new Common.CRM.View.Controls.PodmiotyPowiazaneControl();
            this.backstageViewClientControl9 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.amlView1 = new Common.CRM.View.Controls.AmlView();
            this.backstageViewClientControl10 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.zeusView1 = new Common.CRM.View.Controls.ZeusView();
            this.backstageViewClientControl11 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.mt940View1 = new Common.CRM.View.Controls.Mt940View();
            this.backstageViewClientControl12 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.kntSettingsView1 = new Common.CRM.View.Controls.KntSettingsView();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem2 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem3 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem4 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem5 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem6 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem7 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem8 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.amlBackstageViewTabItem = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem10 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem9 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewTabItem11 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).BeginInit();
            this.backstageViewControl1.SuspendLayout();
            this.backstageViewClientControl1.SuspendLayout();
            this.backstageViewClientControl2.SuspendLayout();
            this.backstageViewClientControl3.SuspendLayout();
            this.backstageViewClientControl4.SuspendLayout();
            this.backstageViewClientControl5.SuspendLayout();
            this.backstageViewClientControl6.SuspendLayout();
            this.backstageViewClientControl7.SuspendLayout();
            this.backstageViewClientControl8.SuspendLayout();
            this.backstageViewClientControl9.SuspendLayout();
            this.backstageViewClientControl10.SuspendLayout();
            this.backstageViewClientControl11.SuspendLayout();
            this.backstageViewClientControl12.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.backstageViewControl1);
            this.mainPanel.Size = new System.Drawing.Size(1129, 744);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.OptionsMenuMinWidth = 371;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1145, 48);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // backstageViewControl1
            // 
            this.backstageViewControl1.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.backstageViewControl1.Appearance.Options.UseFont = true;
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl1);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl2);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl3);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl4);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl5);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl6);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl7);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl8);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl9);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl10);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl11);
            this.backstageViewControl1.Controls.Add(this.backstageViewClientControl12);
            this.backstageViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem1);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem2);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem3);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem4);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem5);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem6);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem7);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem8);
            this.backstageViewControl1.Items.Add(this.amlBackstageViewTabItem);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem10);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem9);
            this.backstageViewControl1.Items.Add(this.backstageViewTabItem11);
            this.backstageViewControl1.Location = new System.Drawing.Point(0, 0);
            this.backstageViewControl1.Name = "backstageViewControl1";
            this.backstageViewControl1.SelectedTab = this.backstageViewTabItem1;
            this.backstageViewControl1.SelectedTabIndex = 0;
            this.backstageViewControl1.Size = new System.Drawing.Size(1129, 744);
            this.backstageViewControl1.TabIndex = 0;
            this.backstageViewControl1.Text = "backstageViewControl1";
            this.backstageViewControl1.VisibleInDesignTime = true;
            this.backstageViewControl1.SelectedTabChanged += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.BackstageViewControl1_SelectedTabChanged);
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Controls.Add(this.rejestryEwidencjeViewControl1);
            this.backstageViewClientControl1.Location = new System.Drawing.Point(230, 0);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(899, 744);
            this.backstageViewClientControl1.TabIndex = 1;
            // 
            // rejestryEwidencjeViewControl1
            // 
            this.rejestryEwidencjeViewControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rejestryEwidencjeViewControl1.Context = null;
            this.rejestryEwidencjeViewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rejestryEwidencjeViewControl1.Kontrahent = null;
            this.rejestryEwidencjeViewControl1.Location = new System.Drawing.Point(0, 0);
            this.rejestryEwidencjeViewControl1.Name = "rejestryEwidencjeViewControl1";
            this.rejestryEwidencjeViewControl1.Size = new System.Drawing.Size(899, 744);
            this.rejestryEwidencjeViewControl1.TabIndex = 0;
            // 
            // backstageViewClientControl2
            // 
            this.backstageViewClientControl2.Controls.Add(this.podatkiZusView1);
            this.backstageViewClientControl2.Location = new System.Drawing.Point(230, 0);
            this.backstageViewClientControl2.Name = "backstageViewClientControl2";
            this.backstageViewClientControl2.Size = new System.Drawing.Size(899, 744);
            this.backstageViewClientControl2.TabIndex = 2;
            // 
            // podatkiZusView1
            // 
            this.podatkiZusView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.podatkiZusView1.Context = null;
            this.podatkiZusView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podatkiZusView1.Kontrahent = null;
            this.podatkiZusView1.Location = new System.Drawing.Point(0, 0);
            this.podatkiZusView1.Name = "podatkiZusView1";
            this.podatkiZusView1.Size = new System.Drawing.Size(899, 744);
            this.podatkiZusView1.TabIndex = 0;
            this.podatkiZusView1.TempDateTime = new System.DateTime(((long)(0)));
            // 
            // backstageViewClientControl3
            // 
            this.backstageViewClientControl3.Controls.Add(this.biuroView1);
            this.backstageViewClientControl3.Location = new System.Drawing.Point(252, 0);
            this.backstageViewClientControl3.Name = "backstageViewClientControl3";
            this.backstageViewClientControl3.Size = new System.Drawing.Size(782, 633);
            this.backstageViewClientControl3.TabIndex = 3;
            // 
            // biuroView1
            // 
            this.biuroView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.biuroView1.Context = null;
            this.biuroView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.biuroView1.Kontrahent = null;
            this.biuroView1.Location = new System.Drawing.Point(0, 0);
            this.biuroView1.Name = "biuroView1";
            this.biuroView1.Size = new System.Drawing.Size(782, 633);
            this.biuroView1.TabIndex = 0;
            // 
            // backstageViewClientControl4
            // 
            this.backstageViewClientControl4.Controls.Add(this.uzytkoweView1);
            this.backstageViewClientControl4.Location = new System.Drawing.Point(230, 0);
            this.backstageViewClientControl4.Name = "backstageViewClientControl4";
            this.backstageViewClientControl4.Size = new System.Drawing.Size(893, 738);
            this.backstageViewClientControl4.TabIndex = 4;
            // 
            // uzytkoweView1
            // 
            this.uzytkoweView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.uzytkoweView1.Context = null;
            this.uzytkoweView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uzytkoweView1.Kontrahent = null;
            this.uzytkoweView1.Location = new System.Drawing.Point(0, 0);
            this.uzytkoweView1.Name = "uzytkoweView1";
            this.uzytkoweView1.Size = new System.Drawing.Size(893, 738);
            this.uzytkoweView1.TabIndex = 0;
            // 
            // backstageViewClientControl5
            // 
            this.backstageViewClientControl5.Controls.Add(this.kadryView1);
            this.backstageViewClientControl5.Location = new System.Drawing.Point(195, 0);
            this.backstageViewClientControl5.Name = "backstageViewClientControl5";
            this.backstageViewClientControl5.Size = new System.Drawing.Size(801, 659);
            this.backstageViewClientControl5.TabIndex = 5;
            // 
            // kadryView1
            // 
            this.kadryView1.Context = null;
            this.kadryView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kadryView1.Kontrahent = null;
            this.kadryView1.Location = new System.Drawing.Point(0, 0);
            this.kadryView1.Name = "kadryView1";
            this.kadryView1.Size = new System.Drawing.Size(801, 659);
            this.kadryView1.TabIndex = 0;
            // 
            // backstageViewClientControl6
            // 
            this.backstageViewClientControl6.Controls.Add(this.potwierdzeniaOdbDokControl1);
            this.backstageViewClientControl6.Location = new System.Drawing.Point(252, 0);
            this.backstageViewClientControl6.Name = "backstageViewClientControl6";
            this.backstageViewClientControl6.Size = new System.Drawing.Size(782, 633);
            this.backstageViewClientControl6.TabIndex = 6;
            // 
            // potwierdzeniaOdbDokControl1
            // 
            this.potwierdzeniaOdbDokControl1.Context = null;
            this.potwierdzeniaOdbDokControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.potwierdzeniaOdbDokControl1.Kontrahent = null;
            this.potwierdzeniaOdbDokControl1.Location = new System.Drawing.Point(0, 0);
            this.potwierdzeniaOdbDokControl1.Name = "potwierdzeniaOdbDokControl1";
            this.potwierdzeniaOdbDokControl1.Size = new System.Drawing.Size(782, 633);
            this.potwierdzeniaOdbDokControl1.TabIndex = 0;
            // 
            // backstageViewClientControl7
            // 
            this.backstageViewClientControl7.Controls.Add(this.notesView1);
            this.backstageViewClientControl7.Location = new System.Drawing.Point(252, 0);
            this.backstageViewClientControl7.Name = "backstageViewClientControl7";
            this.backstageViewClientControl7.Size = new System.Drawing.Size(782, 633);
            this.backstageViewClientControl7.TabIndex = 7;
            // 
            // notesView1
            // 
            this.notesView1.Context = null;
            this.notesView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notesView1.Kontrahent = null;
            this.notesView1.Location = new System.Drawing.Point(0, 0);
            this.notesView1.Name = "notesView1";
            this.notesView1.Size = new System.Drawing.Size(782, 633);
            this.notesView1.TabIndex = 0;
            // 
            // backstageViewClientControl8
            // 
            this.backstageViewClientControl8.Controls.Add(this.podmiotyPowiazaneControl1);
            this.backstageViewClientControl8.Location = new System.Drawing.Point(252, 0);
            this.backstageViewClientControl8.Name = "backstageViewClientControl8";
            this.backstageViewClientControl8.Size = new System.Drawing.Size(782, 633);
            this.backstageViewClientControl8.TabIndex = 8;
            // 
            // podmiotyPowiazaneControl1
            // 
            this.podmiotyPowiazaneControl1.Context = null;
            this.podmiotyPowiazaneControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.podmiotyPowiazaneControl1.Kontrahent = null;
            this.podmiotyPowiazaneControl1.Location = new System.Drawing.Point(0, 0);
            this.podmiotyPowiazaneControl1.Name = "podmiotyPowiazaneControl1";
            this.podmiotyPowiazaneControl1.Size = new System.Drawing.Size(782, 633);
            this.podmiotyPowiazaneControl1.TabIndex = 0;
            // 
            // backstageViewClientControl9
            // 
            this.backstageViewClientControl9.Controls.Add(this.amlView1);
            this.backstageViewClientControl9.Location = new System.Drawing.Point(252, 0);
            this.backstageViewClientControl9.Name = "backstageViewClientControl9";
            this.backstageViewClientControl9.Size = new System.Drawing.Size(782, 633);
            this.backstageViewClientControl9.TabIndex = 9;
            // 
            // amlView1
            // 
            this.amlView1.Context = null;
            this.amlView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amlView1.Kontrahent = null;
            this.amlView1.Location = new System.Drawing.Point(0, 0);
            this.amlView1.Name = "amlView1";
            this.amlView1.Size = new System.Drawing.Size(782, 633);
            this.amlView1.TabIndex = 0;
            // 
            // backstageViewClientControl10
            // 
            this.backstageViewClientControl10.Controls.Add(this.zeusView1);
            this.backstageViewClientControl10.Location = new System.Drawing.Point(259, 0);
            this.backstageViewClientControl10.Name = "backstageViewClientControl10";
            this.backstageViewClientControl10.Size = new System.Drawing.Size(775, 633);
            this.backstageViewClientControl10.TabIndex = 10;
            // 
            // zeusView1
            // 
            this.zeusView1.Context = null;
            this.zeusView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zeusView1.Kontrahent = null;
            this.zeusView1.Location = new System.Drawing.Point(0, 0);
            this.zeusView1.Name = "zeusView1";
            this.zeusView1.Size = new System.Drawing.Size(775, 633);
            this.zeusView1.TabIndex = 0;
            // 
            // backstageViewClientControl11
            // 
            this.backstageViewClientControl11.Controls.Add(this.mt940View1);
            this.backstageViewClientControl11.Location = new System.Drawing.Point(246, 0);
            this.backstageViewClientControl11.Name = "backstageViewClientControl11";
            this.backstageViewClientControl11.Size = new System.Drawing.Size(883, 744);
            this.backstageViewClientControl11.TabIndex = 11;
            // 
            // mt940View1
            // 
            this.mt940View1.Context = null;
            this.mt940View1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mt940View1.Kontrahent = null;
            this.mt940View1.Location = new System.Drawing.Point(0, 0);
            this.mt940View1.Name = "mt940View1";
            this.mt940View1.Size = new System.Drawing.Size(883, 744);
            this.mt940View1.TabIndex = 0;
            // 
            // backstageViewClientControl12
            // 
            this.backstageViewClientControl12.Controls.Add(this.kntSettingsView1);
            this.backstageViewClientControl12.Location = new System.Drawing.Point(230, 0);
            this.backstageViewClientControl12.Name = "backstageViewClientControl12";
            this.backstageViewClientControl12.Size = new System.Drawing.Size(899, 744);
            this.backstageViewClientControl12.TabIndex = 12;
            // 
            // kntSettingsView1
            // 
            this.kntSettingsView1.Context = null;
            this.kntSettingsView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kntSettingsView1.Kontrahent = null;
            this.kntSettingsView1.Location = new System.Drawing.Point(0, 0);
            this.kntSettingsView1.Name = "kntSettingsView1";
            this.kntSettingsView1.Size = new System.Drawing.Size(899, 744);
            this.kntSettingsView1.TabIndex = 0;
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.Caption = "REGON";
            this.backstageViewTabItem1.ContentControl = this.backstageViewClientControl1;
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Selected = true;
            // 
            // backstageViewTabItem2
            // 
            this.backstageViewTabItem2.Caption = "Podatki + ZUS";
            this.backstageViewTabItem2.ContentControl = this.backstageViewClientControl2;
            this.backstageViewTabItem2.Name = "backstageViewTabItem2";
            // 
            // backstageViewTabItem3
            // 
            this.backstageViewTabItem3.Caption = "Biuro rachunkowe";
            this.backstageViewTabItem3.ContentControl = this.backstageViewClientControl3;
            this.backstageViewTabItem3.Name = "backstageViewTabItem3";
            // 
            // backstageViewTabItem4
            // 
            this.backstageViewTabItem4.Caption = "Użytkowe";
            this.backstageViewTabItem4.ContentControl = this.backstageViewClientControl4;
            this.backstageViewTabItem4.Name = "backstageViewTabItem4";
            // 
            // backstageViewTabItem5
            // 
            this.backstageViewTabItem5.Caption = "Kadry";
            this.backstageViewTabItem5.ContentControl = this.backstageViewClientControl5;
            this.backstageViewTabItem5.Name = "backstageViewTabItem5";
            // 
            // backstageViewTabItem6
            // 
            this.backstageViewTabItem6.Caption = "Potwierdzenia odb. dok.";
            this.backstageViewTabItem6.ContentControl = this.backstageViewClientControl6;
            this.backstageViewTabItem6.Name = "backstageViewTabItem6";
            // 
            // backstageViewTabItem7
            // 
            this.backstageViewTabItem7.Caption = "Notatki";
            this.backstageViewTabItem7.ContentControl = this.backstageViewClientControl7;
            this.backstageViewTabItem7.Name = "backstageViewTabItem7";
            // 
            // backstageViewTabItem8
            // 
            this.backstageViewTabItem8.Caption = "Podmioty powiązane";
            this.backstageViewTabItem8.ContentControl = this.backstageViewClientControl8;
            this.backstageViewTabItem8.Name = "backstageViewTabItem8";
            // 
            // amlBackstageViewTabItem
            // 
            this.amlBackstageViewTabItem.Caption = "AML";
            this.amlBackstageViewTabItem.ContentControl = this.backstageViewClientControl9;
            this.amlBackstageViewTabItem.Name = "amlBackstageViewTabItem";
            // 
            // backstageViewTabItem10
            // 
            this.backstageViewTabItem10.Caption = "ZeUS";
            this.backstageViewTabItem10.ContentControl = this.backstageViewClientControl10;
            this.backstageViewTabItem10.Name = "backstageViewTabItem10";
            // 
            // backstageViewTabItem9
            // 
            this.backstageViewTabItem9.Caption = "MT940";
            this.backstageViewTabItem9.ContentControl = this.backstageViewClientControl11;
            this.backstageViewTabItem9.Name = "backstageViewTabItem9";
            // 
            // backstageViewTabItem11
            // 
            this.backstageViewTabItem11.Caption = "Ustawienia";
            this.backstageViewTabItem11.ContentControl = this.backstageViewClientControl12;
            this.backstageViewTabItem11.Name = "backstageViewTabItem11";
            // 
            // Klient2Dialog
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1145, 864);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Klient2Dialog.IconOptions.Icon")));
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("Klient2Dialog.IconOptions.Image")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Klient2Dialog";
            this.Text = "Dane klienta";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backstageViewControl1)).EndInit();
            this.backstageViewControl1.ResumeLayout(false);
            this.backstageViewClientControl1.ResumeLayout(false);
            this.backstageViewClientControl2.ResumeLayout(false);
            this.backstageViewClientControl3.ResumeLayout(false);
            this.backstageViewClientControl4.ResumeLayout(false);
            this.backstageViewClientControl5.ResumeLayout(false);
            this.backstageViewClientControl6.ResumeLayout(false);
            this.backstageViewClientControl7.ResumeLayout(false);
            this.backstageViewClientControl8.ResumeLayout(false);
            this.backstageViewClientControl9.ResumeLayout(false);
            this.backstageViewClientControl10.ResumeLayout(false);
            this.backstageViewClientControl11.ResumeLayout(false);
            this.backstageViewClientControl12.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.BackstageViewControl backstageViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private Common.CRM.View.Controls.RejestryEwidencjeViewControl rejestryEwidencjeViewControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl2;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem2;
        private Common.CRM.View.Controls.PodatkiZusView podatkiZusView1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl3;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem3;
        private Common.CRM.View.Controls.BiuroView biuroView1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl4;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem4;
        private Common.CRM.View.Controls.UzytkoweView uzytkoweView1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl5;
        private Common.CRM.View.Controls.KadryView kadryView1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem5;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl6;
        private Common.CRM.View.Controls.PotwierdzeniaOdbDokControl potwierdzeniaOdbDokControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem6;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl7;
        private Common.CRM.View.Controls.NotesView notesView1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem7;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl8;
        private Common.CRM.View.Controls.PodmiotyPowiazaneControl podmiotyPowiazaneControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem8;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl9;
        private Common.CRM.View.Controls.AmlView amlView1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem amlBackstageViewTabItem;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl10;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem10;
        private Common.CRM.View.Controls.ZeusView zeusView1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl11;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem9;
        private Common.CRM.View.Controls.Mt940View mt940View1;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl12;
        private Common.CRM.View.Controls.KntSettingsView kntSettingsView1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem11;
    }
}
