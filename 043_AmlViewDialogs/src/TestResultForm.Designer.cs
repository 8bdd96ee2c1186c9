namespace Aml.View.Dialogs
{
    partial class TestResultForm
    {
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.XtraScrollableControl m_MainView;
        private DevExpress.XtraEditors.LabelControl lblPodsumowanie;
        private DevExpress.XtraEditors.LabelControl lblWynik;
        private DevExpress.XtraEditors.LabelControl lblHeader;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestResultForm));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            btnPrint = new DevExpress.XtraEditors.SimpleButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            m_MainView = new DevExpress.XtraEditors.XtraScrollableControl();
            lblPodsumowanie = new DevExpress.XtraEditors.LabelControl();
            lblWynik = new DevExpress.XtraEditors.LabelControl();
            lblHeader = new DevExpress.XtraEditors.LabelControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(layoutControl2);
            mainPanel.Size = new System.Drawing.Size(876, 585);
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            ribbonControl1.OptionsMenuMinWidth = 371;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(898, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(btnPrint);
            layoutControl2.Controls.Add(labelControl3);
            layoutControl2.Controls.Add(m_MainView);
            layoutControl2.Controls.Add(lblPodsumowanie);
            layoutControl2.Controls.Add(lblWynik);
            layoutControl2.Controls.Add(lblHeader);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(0, 0);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(876, 585);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // btnPrint
            // 
            btnPrint.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            btnPrint.Appearance.Options.UseFont = true;
            btnPrint.Location = new System.Drawing.Point(598, 551);
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new System.Drawing.Size(272, 28);
            btnPrint.StyleController = layoutControl2;
            btnPrint.TabIndex = 18;
            btnPrint.Text = "Zapisz i  wygeneruj certyfikat";
            btnPrint.Click += BtnPrint_Click;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Nunito", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Appearance.Options.UseTextOptions = true;
            labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl3.Location = new System.Drawing.Point(6, 511);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(864, 34);
            labelControl3.StyleController = layoutControl2;
            labelControl3.TabIndex = 17;
            labelControl3.Text = "* Prawidłowe odpowiedzi zaznaczone są zieloną pogrubioną czcionką. Odpowiedzi zaznaczone przez użytkownika są podkreślone.";
            // 
            // m_MainView
            // 
            m_MainView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            m_MainView.Appearance.BackColor = System.Drawing.Color.White;
            m_MainView.Appearance.Options.UseBackColor = true;
            m_MainView.Font = new System.Drawing.Font("Open Sans", 9F);
            m_MainView.Location = new System.Drawing.Point(6, 98);
            m_MainView.Name = "m_MainView";
            m_MainView.Size = new System.Drawing.Size(864, 407);
            m_MainView.TabIndex = 7;
            // 
            // lblPodsumowanie
            // 
            lblPodsumowanie.Appearance.Font = new System.Drawing.Font("Nunito", 12.75F, System.Drawing.FontStyle.Bold);
            lblPodsumowanie.Appearance.Options.UseFont = true;
            lblPodsumowanie.Location = new System.Drawing.Point(6, 69);
            lblPodsumowanie.Name = "lblPodsumowanie";
            lblPodsumowanie.Size = new System.Drawing.Size(564, 23);
            lblPodsumowanie.StyleController = layoutControl2;
            lblPodsumowanie.TabIndex = 6;
            lblPodsumowanie.Text = "Do uzyskania certyfikatu z testu potrzebne jest conajmniej 12 punktów.";
            // 
            // lblWynik
            // 
            lblWynik.Appearance.Font = new System.Drawing.Font("Nunito", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblWynik.Appearance.Options.UseFont = true;
            lblWynik.Location = new System.Drawing.Point(6, 40);
            lblWynik.Name = "lblWynik";
            lblWynik.Size = new System.Drawing.Size(51, 23);
            lblWynik.StyleController = layoutControl2;
            lblWynik.TabIndex = 5;
            lblWynik.Text = "Wynik";
            // 
            // lblHeader
            // 
            lblHeader.Appearance.Font = new System.Drawing.Font("Nunito", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            lblHeader.Appearance.ForeColor = System.Drawing.Color.Green;
            lblHeader.Appearance.Options.UseFont = true;
            lblHeader.Appearance.Options.UseForeColor = true;
            lblHeader.Location = new System.Drawing.Point(380, 6);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(115, 28);
            lblHeader.StyleController = layoutControl2;
            lblHeader.TabIndex = 4;
            lblHeader.Text = "Wynik testu";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, emptySpaceItem1 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            Root.Size = new System.Drawing.Size(876, 585);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem1.Control = lblHeader;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(870, 34);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = lblWynik;
            layoutControlItem2.Location = new System.Drawing.Point(0, 34);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(870, 29);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = lblPodsumowanie;
            layoutControlItem3.Location = new System.Drawing.Point(0, 63);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(870, 29);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = m_MainView;
            layoutControlItem4.Location = new System.Drawing.Point(0, 92);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(870, 413);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = labelControl3;
            layoutControlItem5.Location = new System.Drawing.Point(0, 505);
            layoutControlItem5.MaxSize = new System.Drawing.Size(0, 40);
            layoutControlItem5.MinSize = new System.Drawing.Size(15, 40);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(870, 40);
            layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = btnPrint;
            layoutControlItem6.Location = new System.Drawing.Point(592, 545);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(278, 34);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 545);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(592, 34);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TestResultForm
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(898, 739);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("TestResultForm.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("TestResultForm.IconOptions.Image");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = "TestResultForm";
            Text = "Wynik testu";
            ((System.ComponentModel.ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)m_ErrorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
