namespace Lordaza.View.Views
{
    partial class SpolkaView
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            uchwalaDlaSpolkiJednCheck = new Meltalix.Robotyzacja.View.Controls.CheckControl();
            uchwalyPozaProtokolemCheck = new Meltalix.Robotyzacja.View.Controls.CheckControl();
            uchwalyWProtokoleCheck = new Meltalix.Robotyzacja.View.Controls.CheckControl();
            aktywaPasywaBilansuCheck = new Meltalix.Robotyzacja.View.Controls.CheckControl();
            inneObjasnieniaCheck = new Meltalix.Robotyzacja.View.Controls.CheckControl();
            przychodyKosztyWfCheck = new Meltalix.Robotyzacja.View.Controls.CheckControl();
            sprawozdanieZarzaduDzialSpolkiCheck = new Meltalix.Robotyzacja.View.Controls.CheckControl();
            protokolCheck = new Meltalix.Robotyzacja.View.Controls.CheckControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).BeginInit();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(uchwalaDlaSpolkiJednCheck);
            layoutControl1.Controls.Add(uchwalyPozaProtokolemCheck);
            layoutControl1.Controls.Add(uchwalyWProtokoleCheck);
            layoutControl1.Controls.Add(aktywaPasywaBilansuCheck);
            layoutControl1.Controls.Add(inneObjasnieniaCheck);
            layoutControl1.Controls.Add(przychodyKosztyWfCheck);
            layoutControl1.Controls.Add(sprawozdanieZarzaduDzialSpolkiCheck);
            layoutControl1.Controls.Add(protokolCheck);
            layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2549, 135, 650, 400);
            layoutControl1.Root = Root;
            layoutControl1.Size = new System.Drawing.Size(605, 374);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // uchwalaDlaSpolkiJednCheck
            // 
            uchwalaDlaSpolkiJednCheck.Checked = false;
            uchwalaDlaSpolkiJednCheck.InfoId = 10;
            uchwalaDlaSpolkiJednCheck.Location = new System.Drawing.Point(73, 154);
            uchwalaDlaSpolkiJednCheck.Margin = new System.Windows.Forms.Padding(1);
            uchwalaDlaSpolkiJednCheck.MaximumSize = new System.Drawing.Size(0, 34);
            uchwalaDlaSpolkiJednCheck.MinimumSize = new System.Drawing.Size(0, 34);
            uchwalaDlaSpolkiJednCheck.Name = "uchwalaDlaSpolkiJednCheck";
            uchwalaDlaSpolkiJednCheck.Size = new System.Drawing.Size(524, 34);
            uchwalaDlaSpolkiJednCheck.TabIndex = 11;
            uchwalaDlaSpolkiJednCheck.Title = "Uchwały dla spółki jednoosobowej";
            // 
            // uchwalyPozaProtokolemCheck
            // 
            uchwalyPozaProtokolemCheck.Checked = false;
            uchwalyPozaProtokolemCheck.InfoId = 7;
            uchwalyPozaProtokolemCheck.Location = new System.Drawing.Point(73, 114);
            uchwalyPozaProtokolemCheck.Margin = new System.Windows.Forms.Padding(1);
            uchwalyPozaProtokolemCheck.MaximumSize = new System.Drawing.Size(0, 34);
            uchwalyPozaProtokolemCheck.MinimumSize = new System.Drawing.Size(0, 34);
            uchwalyPozaProtokolemCheck.Name = "uchwalyPozaProtokolemCheck";
            uchwalyPozaProtokolemCheck.Size = new System.Drawing.Size(524, 34);
            uchwalyPozaProtokolemCheck.TabIndex = 10;
            uchwalyPozaProtokolemCheck.Title = "Uchwały poza protokołem";
            // 
            // uchwalyWProtokoleCheck
            // 
            uchwalyWProtokoleCheck.Checked = false;
            uchwalyWProtokoleCheck.InfoId = 6;
            uchwalyWProtokoleCheck.Location = new System.Drawing.Point(73, 74);
            uchwalyWProtokoleCheck.Margin = new System.Windows.Forms.Padding(1);
            uchwalyWProtokoleCheck.MaximumSize = new System.Drawing.Size(0, 34);
            uchwalyWProtokoleCheck.MinimumSize = new System.Drawing.Size(0, 34);
            uchwalyWProtokoleCheck.Name = "uchwalyWProtokoleCheck";
            uchwalyWProtokoleCheck.Size = new System.Drawing.Size(524, 34);
            uchwalyWProtokoleCheck.TabIndex = 9;
            uchwalyWProtokoleCheck.Title = "Uchwały zawarte w protokole";
            // 
            // aktywaPasywaBilansuCheck
            // 
            aktywaPasywaBilansuCheck.Checked = false;
            aktywaPasywaBilansuCheck.InfoId = 3;
            aktywaPasywaBilansuCheck.Location = new System.Drawing.Point(8, 314);
            aktywaPasywaBilansuCheck.Margin = new System.Windows.Forms.Padding(1);
            aktywaPasywaBilansuCheck.MaximumSize = new System.Drawing.Size(0, 34);
            aktywaPasywaBilansuCheck.MinimumSize = new System.Drawing.Size(0, 34);
            aktywaPasywaBilansuCheck.Name = "aktywaPasywaBilansuCheck";
            aktywaPasywaBilansuCheck.Size = new System.Drawing.Size(589, 34);
            aktywaPasywaBilansuCheck.TabIndex = 8;
            aktywaPasywaBilansuCheck.Title = "Aktywa i pasywa bilansu";
            // 
            // inneObjasnieniaCheck
            // 
            inneObjasnieniaCheck.Checked = false;
            inneObjasnieniaCheck.InfoId = 4;
            inneObjasnieniaCheck.Location = new System.Drawing.Point(8, 274);
            inneObjasnieniaCheck.Margin = new System.Windows.Forms.Padding(1);
            inneObjasnieniaCheck.MaximumSize = new System.Drawing.Size(0, 34);
            inneObjasnieniaCheck.MinimumSize = new System.Drawing.Size(0, 34);
            inneObjasnieniaCheck.Name = "inneObjasnieniaCheck";
            inneObjasnieniaCheck.Size = new System.Drawing.Size(589, 34);
            inneObjasnieniaCheck.TabIndex = 7;
            inneObjasnieniaCheck.Title = "Inne objaśnienia do informacji dodatkowej";
            // 
            // przychodyKosztyWfCheck
            // 
            przychodyKosztyWfCheck.Checked = false;
            przychodyKosztyWfCheck.InfoId = 5;
            przychodyKosztyWfCheck.Location = new System.Drawing.Point(8, 234);
            przychodyKosztyWfCheck.Margin = new System.Windows.Forms.Padding(1);
            przychodyKosztyWfCheck.MaximumSize = new System.Drawing.Size(0, 34);
            przychodyKosztyWfCheck.MinimumSize = new System.Drawing.Size(0, 34);
            przychodyKosztyWfCheck.Name = "przychodyKosztyWfCheck";
            przychodyKosztyWfCheck.Size = new System.Drawing.Size(589, 34);
            przychodyKosztyWfCheck.TabIndex = 6;
            przychodyKosztyWfCheck.Title = "Przychody i koszty oraz wynik finansowy";
            // 
            // sprawozdanieZarzaduDzialSpolkiCheck
            // 
            sprawozdanieZarzaduDzialSpolkiCheck.Checked = false;
            sprawozdanieZarzaduDzialSpolkiCheck.InfoId = 2;
            sprawozdanieZarzaduDzialSpolkiCheck.Location = new System.Drawing.Point(8, 194);
            sprawozdanieZarzaduDzialSpolkiCheck.Margin = new System.Windows.Forms.Padding(1);
            sprawozdanieZarzaduDzialSpolkiCheck.MaximumSize = new System.Drawing.Size(0, 34);
            sprawozdanieZarzaduDzialSpolkiCheck.MinimumSize = new System.Drawing.Size(0, 34);
            sprawozdanieZarzaduDzialSpolkiCheck.Name = "sprawozdanieZarzaduDzialSpolkiCheck";
            sprawozdanieZarzaduDzialSpolkiCheck.Size = new System.Drawing.Size(589, 34);
            sprawozdanieZarzaduDzialSpolkiCheck.TabIndex = 5;
            sprawozdanieZarzaduDzialSpolkiCheck.Title = "Sprawozdanie Zarządu z działalności Spółki";
            // 
            // protokolCheck
            // 
            protokolCheck.Checked = false;
            protokolCheck.InfoId = 1;
            protokolCheck.Location = new System.Drawing.Point(8, 34);
            protokolCheck.Margin = new System.Windows.Forms.Padding(1);
            protokolCheck.MaximumSize = new System.Drawing.Size(0, 34);
            protokolCheck.MinimumSize = new System.Drawing.Size(0, 34);
            protokolCheck.Name = "protokolCheck";
            protokolCheck.Size = new System.Drawing.Size(589, 34);
            protokolCheck.TabIndex = 4;
            protokolCheck.Title = "Protokół zwykłego zgromadzenia wspólników + uchwały";
            protokolCheck.CheckedChange += ProtokolCheck_CheckedChange;
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { simpleLabelItem1, layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, layoutControlItem5, layoutControlItem6, emptySpaceItem2, emptySpaceItem1, layoutControlItem7, layoutControlItem8 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            Root.Size = new System.Drawing.Size(605, 374);
            Root.TextVisible = false;
            // 
            // simpleLabelItem1
            // 
            simpleLabelItem1.AllowHotTrack = false;
            simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            simpleLabelItem1.Name = "simpleLabelItem1";
            simpleLabelItem1.Size = new System.Drawing.Size(595, 26);
            simpleLabelItem1.Text = "Wybierz dokument:";
            simpleLabelItem1.TextSize = new System.Drawing.Size(136, 20);
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = protokolCheck;
            layoutControlItem1.Location = new System.Drawing.Point(0, 26);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(595, 40);
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = sprawozdanieZarzaduDzialSpolkiCheck;
            layoutControlItem2.Location = new System.Drawing.Point(0, 186);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(595, 40);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = przychodyKosztyWfCheck;
            layoutControlItem3.Location = new System.Drawing.Point(0, 226);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(595, 40);
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = inneObjasnieniaCheck;
            layoutControlItem4.Location = new System.Drawing.Point(0, 266);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new System.Drawing.Size(595, 40);
            layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = aktywaPasywaBilansuCheck;
            layoutControlItem5.Location = new System.Drawing.Point(0, 306);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new System.Drawing.Size(595, 40);
            layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = uchwalyWProtokoleCheck;
            layoutControlItem6.Location = new System.Drawing.Point(65, 66);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new System.Drawing.Size(530, 40);
            layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem6.TextVisible = false;
            layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 346);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(595, 18);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 66);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(65, 0);
            emptySpaceItem1.MinSize = new System.Drawing.Size(65, 10);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(65, 120);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            emptySpaceItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = uchwalyPozaProtokolemCheck;
            layoutControlItem7.Location = new System.Drawing.Point(65, 106);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new System.Drawing.Size(530, 40);
            layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem7.TextVisible = false;
            layoutControlItem7.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = uchwalaDlaSpolkiJednCheck;
            layoutControlItem8.Location = new System.Drawing.Point(65, 146);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new System.Drawing.Size(530, 40);
            layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem8.TextVisible = false;
            // 
            // SpolkaView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControl1);
            Name = "SpolkaView";
            Size = new System.Drawing.Size(605, 374);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)simpleLabelItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem8).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private Meltalix.Robotyzacja.View.Controls.CheckControl protokolCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private Meltalix.Robotyzacja.View.Controls.CheckControl przychodyKosztyWfCheck;
        private Meltalix.Robotyzacja.View.Controls.CheckControl sprawozdanieZarzaduDzialSpolkiCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private Meltalix.Robotyzacja.View.Controls.CheckControl aktywaPasywaBilansuCheck;
        private Meltalix.Robotyzacja.View.Controls.CheckControl inneObjasnieniaCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private Meltalix.Robotyzacja.View.Controls.CheckControl uchwalyPozaProtokolemCheck;
        private Meltalix.Robotyzacja.View.Controls.CheckControl uchwalyWProtokoleCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private Meltalix.Robotyzacja.View.Controls.CheckControl uchwalaDlaSpolkiJednCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
