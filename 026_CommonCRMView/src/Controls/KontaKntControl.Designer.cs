namespace Common.CRM.View.Controls
{
    partial class KontaKntControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions rozchodDeleteImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject rozchodAppearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject rozchodAppearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject rozchodAppearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject rozchodAppearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip rozchodSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem rozchodToolTipTitle = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions przychodDeleteImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject przychodAppearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject przychodAppearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject przychodAppearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject przychodAppearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip przychodSuperToolTip = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem przychodToolTipTitle = new DevExpress.Utils.ToolTipTitleItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.rozchodKontoEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.przychodKontoEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rozchodKontoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodKontoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.rozchodKontoEdit);
            this.layoutControl1.Controls.Add(this.przychodKontoEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(533, 88);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // rozchodKontoEdit
            // 
            this.rozchodKontoEdit.Location = new System.Drawing.Point(79, 44);
            this.rozchodKontoEdit.Name = "rozchodKontoEdit";
            this.rozchodKontoEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rozchodKontoEdit.Properties.Appearance.Options.UseFont = true;
            this.rozchodKontoEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.rozchodKontoEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            rozchodDeleteImageOptions.Image = global::Common.CRM.View.Properties.Resources.usun16x16;
            rozchodToolTipTitle.Text = "Usuń";
            rozchodSuperToolTip.Items.Add(rozchodToolTipTitle);
            this.rozchodKontoEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Usuń", -1, false, true, false, rozchodDeleteImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), rozchodAppearance1, rozchodAppearance2, rozchodAppearance3, rozchodAppearance4, "", "delete2", rozchodSuperToolTip, DevExpress.Utils.ToolTipAnchor.Default)});
            this.rozchodKontoEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Numer", "Numer"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.rozchodKontoEdit.Properties.DisplayMember = "Numer";
            this.rozchodKontoEdit.Properties.ImmediatePopup = true;
            this.rozchodKontoEdit.Properties.NullText = "";
            this.rozchodKontoEdit.Properties.ReadOnly = true;
            this.rozchodKontoEdit.Properties.ShowFooter = false;
            this.rozchodKontoEdit.Properties.ShowHeader = false;
            this.rozchodKontoEdit.Properties.ValueMember = "Numer";
            this.rozchodKontoEdit.Size = new System.Drawing.Size(448, 32);
            this.rozchodKontoEdit.StyleController = this.layoutControl1;
            this.rozchodKontoEdit.TabIndex = 5;
            this.rozchodKontoEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PrzychodKontoEdit_ButtonClick);
            this.rozchodKontoEdit.EditValueChanged += new System.EventHandler(this.RozchodKontoEdit_EditValueChanged);
            // 
            // przychodKontoEdit
            // 
            this.przychodKontoEdit.Location = new System.Drawing.Point(79, 6);
            this.przychodKontoEdit.Name = "przychodKontoEdit";
            this.przychodKontoEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.przychodKontoEdit.Properties.Appearance.Options.UseFont = true;
            this.przychodKontoEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.przychodKontoEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            przychodDeleteImageOptions.Image = global::Common.CRM.View.Properties.Resources.usun16x16;
            przychodToolTipTitle.Text = "Usuń";
            przychodSuperToolTip.Items.Add(przychodToolTipTitle);
            this.przychodKontoEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, false, true, false, przychodDeleteImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), przychodAppearance1, przychodAppearance2, przychodAppearance3, przychodAppearance4, "", "delete1", przychodSuperToolTip, DevExpress.Utils.ToolTipAnchor.Default)});
            this.przychodKontoEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Numer", "Numer"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.przychodKontoEdit.Properties.DisplayMember = "Numer";
            this.przychodKontoEdit.Properties.ImmediatePopup = true;
            this.przychodKontoEdit.Properties.NullText = "";
            this.przychodKontoEdit.Properties.ReadOnly = true;
            this.przychodKontoEdit.Properties.ShowFooter = false;
            this.przychodKontoEdit.Properties.ShowHeader = false;
            this.przychodKontoEdit.Properties.ValueMember = "Numer";
            this.przychodKontoEdit.Size = new System.Drawing.Size(448, 32);
            this.przychodKontoEdit.StyleController = this.layoutControl1;
            this.przychodKontoEdit.TabIndex = 4;
            this.przychodKontoEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PrzychodKontoEdit_ButtonClick);
            this.przychodKontoEdit.EditValueChanged += new System.EventHandler(this.PrzychodKontoEdit_EditValueChanged);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(533, 88);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.przychodKontoEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(527, 38);
            this.layoutControlItem1.Text = "Przychód:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(57, 18);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.rozchodKontoEdit;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(527, 44);
            this.layoutControlItem2.Text = "Rozchód:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(57, 18);
            // 
            // KontaKntControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "KontaKntControl";
            this.Size = new System.Drawing.Size(533, 88);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rozchodKontoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przychodKontoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit przychodKontoEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.LookUpEdit rozchodKontoEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
