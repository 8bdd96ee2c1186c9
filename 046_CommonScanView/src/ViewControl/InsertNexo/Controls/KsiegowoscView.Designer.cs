namespace Common.Scan.View.ViewControl.InsertNexo.Controls
{
    partial class KsiegowoscView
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.kategoriaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.opisKsiegowyEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.statusKsiegowyEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.transakcjaVatEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.stawkaRyczaltuEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.rodzajZakupuEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.rodzajOdliczeniaEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.celZakupuEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.kolumna1Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.kolumna2Group = new DevExpress.XtraLayout.LayoutControlGroup();
            this.kategoriaEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.opisKsiegowyEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.statusKsiegowyEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.transakcjaVatEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.stawkaRyczaltuEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.rodzajZakupuEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.rodzajOdliczeniaEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.celZakupuEditItem = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKsiegowyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusKsiegowyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaRyczaltuEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajZakupuEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajOdliczeniaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.celZakupuEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolumna1Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolumna2Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKsiegowyEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusKsiegowyEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaRyczaltuEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajZakupuEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajOdliczeniaEditItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.celZakupuEditItem)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.kategoriaEdit);
            this.layoutControl1.Controls.Add(this.opisKsiegowyEdit);
            this.layoutControl1.Controls.Add(this.statusKsiegowyEdit);
            this.layoutControl1.Controls.Add(this.transakcjaVatEdit);
            this.layoutControl1.Controls.Add(this.stawkaRyczaltuEdit);
            this.layoutControl1.Controls.Add(this.rodzajZakupuEdit);
            this.layoutControl1.Controls.Add(this.rodzajOdliczeniaEdit);
            this.layoutControl1.Controls.Add(this.celZakupuEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(899, 346);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // kategoriaEdit
            // 
            this.kategoriaEdit.Location = new System.Drawing.Point(130, 3);
            this.kategoriaEdit.Name = "kategoriaEdit";
            this.kategoriaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kategoriaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.kategoriaEdit.Properties.DisplayMember = "Value";
            this.kategoriaEdit.Properties.NullText = "";
            this.kategoriaEdit.Properties.ShowFooter = false;
            this.kategoriaEdit.Properties.ShowHeader = false;
            this.kategoriaEdit.Properties.ValueMember = "Id";
            this.kategoriaEdit.Size = new System.Drawing.Size(310, 20);
            this.kategoriaEdit.StyleController = this.layoutControl1;
            this.kategoriaEdit.TabIndex = 1;
            this.kategoriaEdit.EditValueChanged += new System.EventHandler(this.KategoriaEdit_EditValueChanged);
            // 
            // opisKsiegowyEdit
            // 
            this.opisKsiegowyEdit.Location = new System.Drawing.Point(130, 27);
            this.opisKsiegowyEdit.Name = "opisKsiegowyEdit";
            this.opisKsiegowyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.opisKsiegowyEdit.Size = new System.Drawing.Size(310, 20);
            this.opisKsiegowyEdit.StyleController = this.layoutControl1;
            this.opisKsiegowyEdit.TabIndex = 2;
            this.opisKsiegowyEdit.EditValueChanged += new System.EventHandler(this.OpisKsiegowyEdit_EditValueChanged);
            // 
            // statusKsiegowyEdit
            // 
            this.statusKsiegowyEdit.Location = new System.Drawing.Point(130, 51);
            this.statusKsiegowyEdit.Name = "statusKsiegowyEdit";
            this.statusKsiegowyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.statusKsiegowyEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.statusKsiegowyEdit.Properties.DisplayMember = "Nazwa";
            this.statusKsiegowyEdit.Properties.NullText = "";
            this.statusKsiegowyEdit.Properties.ShowFooter = false;
            this.statusKsiegowyEdit.Properties.ShowHeader = false;
            this.statusKsiegowyEdit.Properties.ValueMember = "Wartosc";
            this.statusKsiegowyEdit.Size = new System.Drawing.Size(310, 20);
            this.statusKsiegowyEdit.StyleController = this.layoutControl1;
            this.statusKsiegowyEdit.TabIndex = 3;
            // 
            // transakcjaVatEdit
            // 
            this.transakcjaVatEdit.Location = new System.Drawing.Point(130, 75);
            this.transakcjaVatEdit.Name = "transakcjaVatEdit";
            this.transakcjaVatEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.transakcjaVatEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.transakcjaVatEdit.Properties.DisplayMember = "Nazwa";
            this.transakcjaVatEdit.Properties.NullText = "";
            this.transakcjaVatEdit.Properties.ShowFooter = false;
            this.transakcjaVatEdit.Properties.ShowHeader = false;
            this.transakcjaVatEdit.Properties.ValueMember = "Wartosc";
            this.transakcjaVatEdit.Size = new System.Drawing.Size(310, 20);
            this.transakcjaVatEdit.StyleController = this.layoutControl1;
            this.transakcjaVatEdit.TabIndex = 4;
            // 
            // stawkaRyczaltuEdit
            // 
            this.stawkaRyczaltuEdit.Location = new System.Drawing.Point(130, 99);
            this.stawkaRyczaltuEdit.Name = "stawkaRyczaltuEdit";
            this.stawkaRyczaltuEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.stawkaRyczaltuEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.stawkaRyczaltuEdit.Properties.DisplayMember = "Value";
            this.stawkaRyczaltuEdit.Properties.NullText = "";
            this.stawkaRyczaltuEdit.Properties.ShowFooter = false;
            this.stawkaRyczaltuEdit.Properties.ShowHeader = false;
            this.stawkaRyczaltuEdit.Properties.ValueMember = "Id";
            this.stawkaRyczaltuEdit.Size = new System.Drawing.Size(310, 20);
            this.stawkaRyczaltuEdit.StyleController = this.layoutControl1;
            this.stawkaRyczaltuEdit.TabIndex = 5;
            this.stawkaRyczaltuEdit.EditValueChanged += new System.EventHandler(this.StawkaRyczaltuEdit_EditValueChanged);
            // 
            // rodzajZakupuEdit
            // 
            this.rodzajZakupuEdit.Location = new System.Drawing.Point(580, 3);
            this.rodzajZakupuEdit.Name = "rodzajZakupuEdit";
            this.rodzajZakupuEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rodzajZakupuEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.rodzajZakupuEdit.Properties.DisplayMember = "Nazwa";
            this.rodzajZakupuEdit.Properties.NullText = "";
            this.rodzajZakupuEdit.Properties.ShowFooter = false;
            this.rodzajZakupuEdit.Properties.ShowHeader = false;
            this.rodzajZakupuEdit.Properties.ValueMember = "Wartosc";
            this.rodzajZakupuEdit.Size = new System.Drawing.Size(310, 20);
            this.rodzajZakupuEdit.StyleController = this.layoutControl1;
            this.rodzajZakupuEdit.TabIndex = 6;
            // 
            // rodzajOdliczeniaEdit
            // 
            this.rodzajOdliczeniaEdit.Location = new System.Drawing.Point(580, 27);
            this.rodzajOdliczeniaEdit.Name = "rodzajOdliczeniaEdit";
            this.rodzajOdliczeniaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rodzajOdliczeniaEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
            this.rodzajOdliczeniaEdit.Properties.DisplayMember = "Nazwa";
            this.rodzajOdliczeniaEdit.Properties.NullText = "";
            this.rodzajOdliczeniaEdit.Properties.ShowFooter = false;
            this.rodzajOdliczeniaEdit.Properties.ShowHeader = false;
            this.rodzajOdliczeniaEdit.Properties.ValueMember = "Wartosc";
            this.rodzajOdliczeniaEdit.Size = new System.Drawing.Size(310, 20);
            this.rodzajOdliczeniaEdit.StyleController = this.layoutControl1;
            this.rodzajOdliczeniaEdit.TabIndex = 7;
            // 
            // celZakupuEdit
            // 
            this.celZakupuEdit.Location = new System.Drawing.Point(580, 51);
            this.celZakupuEdit.Name = "celZakupuEdit";
            this.celZakupuEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.celZakupuEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value")});
            this.celZakupuEdit.Properties.DisplayMember = "Value";
            this.celZakupuEdit.Properties.NullText = "";
            this.celZakupuEdit.Properties.ShowFooter = false;
            this.celZakupuEdit.Properties.ShowHeader = false;
            this.celZakupuEdit.Properties.ValueMember = "Id";
            this.celZakupuEdit.Size = new System.Drawing.Size(310, 20);
            this.celZakupuEdit.StyleController = this.layoutControl1;
            this.celZakupuEdit.TabIndex = 8;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.kolumna1Group,
            this.kolumna2Group});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(899, 346);
            this.Root.TextVisible = false;
            // 
            // kolumna1Group
            // 
            this.kolumna1Group.GroupBordersVisible = false;
            this.kolumna1Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.kategoriaEditItem,
            this.opisKsiegowyEditItem,
            this.statusKsiegowyEditItem,
            this.transakcjaVatEditItem,
            this.stawkaRyczaltuEditItem});
            this.kolumna1Group.Location = new System.Drawing.Point(0, 0);
            this.kolumna1Group.Name = "kolumna1Group";
            this.kolumna1Group.Size = new System.Drawing.Size(450, 346);
            this.kolumna1Group.TextVisible = false;
            // 
            // kolumna2Group
            // 
            this.kolumna2Group.GroupBordersVisible = false;
            this.kolumna2Group.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.rodzajZakupuEditItem,
            this.rodzajOdliczeniaEditItem,
            this.celZakupuEditItem});
            this.kolumna2Group.Location = new System.Drawing.Point(450, 0);
            this.kolumna2Group.Name = "kolumna2Group";
            this.kolumna2Group.Size = new System.Drawing.Size(449, 346);
            this.kolumna2Group.TextVisible = false;
            // 
            // kategoriaEditItem
            // 
            this.kategoriaEditItem.Control = this.kategoriaEdit;
            this.kategoriaEditItem.Location = new System.Drawing.Point(0, 0);
            this.kategoriaEditItem.Name = "kategoriaEditItem";
            this.kategoriaEditItem.Size = new System.Drawing.Size(440, 24);
            this.kategoriaEditItem.Text = "Kategoria:";
            this.kategoriaEditItem.TextSize = new System.Drawing.Size(115, 13);
            // 
            // opisKsiegowyEditItem
            // 
            this.opisKsiegowyEditItem.Control = this.opisKsiegowyEdit;
            this.opisKsiegowyEditItem.Location = new System.Drawing.Point(0, 24);
            this.opisKsiegowyEditItem.Name = "opisKsiegowyEditItem";
            this.opisKsiegowyEditItem.Size = new System.Drawing.Size(440, 24);
            this.opisKsiegowyEditItem.Text = "Opis księgowy:";
            this.opisKsiegowyEditItem.TextSize = new System.Drawing.Size(115, 13);
            // 
            // statusKsiegowyEditItem
            // 
            this.statusKsiegowyEditItem.Control = this.statusKsiegowyEdit;
            this.statusKsiegowyEditItem.Location = new System.Drawing.Point(0, 48);
            this.statusKsiegowyEditItem.Name = "statusKsiegowyEditItem";
            this.statusKsiegowyEditItem.Size = new System.Drawing.Size(440, 24);
            this.statusKsiegowyEditItem.Text = "Status księgowy:";
            this.statusKsiegowyEditItem.TextSize = new System.Drawing.Size(115, 13);
            // 
            // transakcjaVatEditItem
            // 
            this.transakcjaVatEditItem.Control = this.transakcjaVatEdit;
            this.transakcjaVatEditItem.Location = new System.Drawing.Point(0, 72);
            this.transakcjaVatEditItem.Name = "transakcjaVatEditItem";
            this.transakcjaVatEditItem.Size = new System.Drawing.Size(440, 24);
            this.transakcjaVatEditItem.Text = "Transakcja VAT:";
            this.transakcjaVatEditItem.TextSize = new System.Drawing.Size(115, 13);
            // 
            // stawkaRyczaltuEditItem
            // 
            this.stawkaRyczaltuEditItem.Control = this.stawkaRyczaltuEdit;
            this.stawkaRyczaltuEditItem.Location = new System.Drawing.Point(0, 96);
            this.stawkaRyczaltuEditItem.Name = "stawkaRyczaltuEditItem";
            this.stawkaRyczaltuEditItem.Size = new System.Drawing.Size(440, 24);
            this.stawkaRyczaltuEditItem.Text = "Stawka ryczałtu:";
            this.stawkaRyczaltuEditItem.TextSize = new System.Drawing.Size(115, 13);
            // 
            // rodzajZakupuEditItem
            // 
            this.rodzajZakupuEditItem.Control = this.rodzajZakupuEdit;
            this.rodzajZakupuEditItem.Location = new System.Drawing.Point(0, 0);
            this.rodzajZakupuEditItem.Name = "rodzajZakupuEditItem";
            this.rodzajZakupuEditItem.Size = new System.Drawing.Size(440, 24);
            this.rodzajZakupuEditItem.Text = "Rodzaj zakupu:";
            this.rodzajZakupuEditItem.TextSize = new System.Drawing.Size(115, 13);
            // 
            // rodzajOdliczeniaEditItem
            // 
            this.rodzajOdliczeniaEditItem.Control = this.rodzajOdliczeniaEdit;
            this.rodzajOdliczeniaEditItem.Location = new System.Drawing.Point(0, 24);
            this.rodzajOdliczeniaEditItem.Name = "rodzajOdliczeniaEditItem";
            this.rodzajOdliczeniaEditItem.Size = new System.Drawing.Size(440, 24);
            this.rodzajOdliczeniaEditItem.Text = "Rodzaj odliczenia:";
            this.rodzajOdliczeniaEditItem.TextSize = new System.Drawing.Size(115, 13);
            // 
            // celZakupuEditItem
            // 
            this.celZakupuEditItem.Control = this.celZakupuEdit;
            this.celZakupuEditItem.Location = new System.Drawing.Point(0, 48);
            this.celZakupuEditItem.Name = "celZakupuEditItem";
            this.celZakupuEditItem.Size = new System.Drawing.Size(440, 24);
            this.celZakupuEditItem.Text = "Cel zakupu:";
            this.celZakupuEditItem.TextSize = new System.Drawing.Size(115, 13);
            // 
            // KsiegowoscView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "KsiegowoscView";
            this.Size = new System.Drawing.Size(899, 346);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKsiegowyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusKsiegowyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaRyczaltuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajZakupuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajOdliczeniaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.celZakupuEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolumna1Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolumna2Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategoriaEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisKsiegowyEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusKsiegowyEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stawkaRyczaltuEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajZakupuEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajOdliczeniaEditItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.celZakupuEditItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlGroup kolumna1Group;
        private DevExpress.XtraLayout.LayoutControlGroup kolumna2Group;
        private DevExpress.XtraEditors.LookUpEdit kategoriaEdit;
        private DevExpress.XtraLayout.LayoutControlItem kategoriaEditItem;
        private DevExpress.XtraEditors.ComboBoxEdit opisKsiegowyEdit;
        private DevExpress.XtraLayout.LayoutControlItem opisKsiegowyEditItem;
        private DevExpress.XtraEditors.LookUpEdit statusKsiegowyEdit;
        private DevExpress.XtraLayout.LayoutControlItem statusKsiegowyEditItem;
        private DevExpress.XtraEditors.LookUpEdit transakcjaVatEdit;
        private DevExpress.XtraLayout.LayoutControlItem transakcjaVatEditItem;
        private DevExpress.XtraEditors.LookUpEdit stawkaRyczaltuEdit;
        private DevExpress.XtraLayout.LayoutControlItem stawkaRyczaltuEditItem;
        private DevExpress.XtraEditors.LookUpEdit rodzajZakupuEdit;
        private DevExpress.XtraLayout.LayoutControlItem rodzajZakupuEditItem;
        private DevExpress.XtraEditors.LookUpEdit rodzajOdliczeniaEdit;
        private DevExpress.XtraLayout.LayoutControlItem rodzajOdliczeniaEditItem;
        private DevExpress.XtraEditors.LookUpEdit celZakupuEdit;
        private DevExpress.XtraLayout.LayoutControlItem celZakupuEditItem;
    }
}
