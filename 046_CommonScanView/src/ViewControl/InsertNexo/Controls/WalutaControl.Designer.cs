namespace Common.Scan.View.ViewControl.InsertNexo.Controls {
    partial class WalutaControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.dataKursuEdit = new DevExpress.XtraEditors.DateEdit();
            this.kursEdit = new DevExpress.XtraEditors.TextEdit();
            this.walutaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.walutaLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataKursuLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursuEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursuEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kursEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursuLayoutItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.dataKursuEdit);
            this.layoutControl1.Controls.Add(this.kursEdit);
            this.layoutControl1.Controls.Add(this.walutaEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(537, 38);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // dataKursuEdit
            // 
            this.dataKursuEdit.EditValue = null;
            this.dataKursuEdit.Location = new System.Drawing.Point(366, 3);
            this.dataKursuEdit.Name = "dataKursuEdit";
            this.dataKursuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.dataKursuEdit.Properties.Appearance.Options.UseFont = true;
            this.dataKursuEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataKursuEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataKursuEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.dataKursuEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dataKursuEdit.Properties.UseMaskAsDisplayFormat = true;
            this.dataKursuEdit.Size = new System.Drawing.Size(168, 32);
            this.dataKursuEdit.StyleController = this.layoutControl1;
            this.dataKursuEdit.TabIndex = 17;
            this.dataKursuEdit.EditValueChanged += new System.EventHandler(this.DataKursuEdit_EditValueChanged);
            // 
            // kursEdit
            // 
            this.kursEdit.EditValue = "1,0000";
            this.kursEdit.Location = new System.Drawing.Point(210, 3);
            this.kursEdit.Name = "kursEdit";
            this.kursEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.kursEdit.Properties.Appearance.Options.UseFont = true;
            this.kursEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.kursEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.kursEdit.Properties.MaskSettings.Set("mask", "f4");
            this.kursEdit.Size = new System.Drawing.Size(78, 32);
            this.kursEdit.StyleController = this.layoutControl1;
            this.kursEdit.TabIndex = 16;
            // 
            // walutaEdit
            // 
            this.walutaEdit.Location = new System.Drawing.Point(60, 3);
            this.walutaEdit.MaximumSize = new System.Drawing.Size(90, 0);
            this.walutaEdit.MinimumSize = new System.Drawing.Size(90, 0);
            this.walutaEdit.Name = "walutaEdit";
            this.walutaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.walutaEdit.Properties.Appearance.Options.UseFont = true;
            this.walutaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Ubuntu", 12F);
            this.walutaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.walutaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.walutaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Name5")});
            this.walutaEdit.Properties.DisplayMember = "Value";
            this.walutaEdit.Properties.NullText = "[---]";
            this.walutaEdit.Properties.ShowFooter = false;
            this.walutaEdit.Properties.ShowHeader = false;
            this.walutaEdit.Properties.ValueMember = "Id";
            this.walutaEdit.Size = new System.Drawing.Size(90, 32);
            this.walutaEdit.StyleController = this.layoutControl1;
            this.walutaEdit.TabIndex = 15;
            this.walutaEdit.EditValueChanged += new System.EventHandler(this.WalutaEdit_EditValueChanged);
            // 
            // Root
            // 
            this.Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Root.AppearanceItemCaption.Options.UseFont = true;
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.walutaLayoutItem,
            this.dataKursuLayoutItem});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(537, 38);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.walutaEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(153, 38);
            this.layoutControlItem1.Text = "Waluta:";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(47, 18);
            this.layoutControlItem1.TextToControlDistance = 10;
            // 
            // walutaLayoutItem
            // 
            this.walutaLayoutItem.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.walutaLayoutItem.Control = this.kursEdit;
            this.walutaLayoutItem.Location = new System.Drawing.Point(153, 0);
            this.walutaLayoutItem.MaxSize = new System.Drawing.Size(138, 38);
            this.walutaLayoutItem.MinSize = new System.Drawing.Size(138, 38);
            this.walutaLayoutItem.Name = "walutaLayoutItem";
            this.walutaLayoutItem.Size = new System.Drawing.Size(138, 38);
            this.walutaLayoutItem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.walutaLayoutItem.Text = "1 EUR =";
            this.walutaLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.walutaLayoutItem.TextSize = new System.Drawing.Size(49, 18);
            this.walutaLayoutItem.TextToControlDistance = 5;
            this.walutaLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // dataKursuLayoutItem
            // 
            this.dataKursuLayoutItem.Control = this.dataKursuEdit;
            this.dataKursuLayoutItem.Location = new System.Drawing.Point(291, 0);
            this.dataKursuLayoutItem.Name = "dataKursuLayoutItem";
            this.dataKursuLayoutItem.Size = new System.Drawing.Size(246, 38);
            this.dataKursuLayoutItem.Text = "Data kursu:";
            this.dataKursuLayoutItem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.dataKursuLayoutItem.TextSize = new System.Drawing.Size(67, 18);
            this.dataKursuLayoutItem.TextToControlDistance = 5;
            this.dataKursuLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // WalutaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Margin = new System.Windows.Forms.Padding(1);
            this.MaximumSize = new System.Drawing.Size(600, 38);
            this.MinimumSize = new System.Drawing.Size(520, 38);
            this.Name = "WalutaControl";
            this.Size = new System.Drawing.Size(537, 38);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataKursuEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kursEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.walutaLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataKursuLayoutItem)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.LookUpEdit walutaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit kursEdit;
        private DevExpress.XtraLayout.LayoutControlItem walutaLayoutItem;
        private DevExpress.XtraEditors.DateEdit dataKursuEdit;
        private DevExpress.XtraLayout.LayoutControlItem dataKursuLayoutItem;
    }
}
