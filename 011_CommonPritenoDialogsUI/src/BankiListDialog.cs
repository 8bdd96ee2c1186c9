/*
 * Shows a caller-supplied list of BankItem in a read-only grid with an always-visible find panel,
 * and hands back the row the user focused. The constructor builds the controls and then binds the
 * list. OnOkClick either reports that nothing is focused or stores the focused row for Bank and
 * sets DialogResult.OK.
 */
namespace Common.Priteno.Dialogs.UI
{
    using Common.UI.Dialogs;
    using Common.UI;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using Meltalix.Data.Items;
    using Meltalix.Lang;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class BankiListDialog : BaseOkCancelDialog
    {
        private BankItem bank = null;
        private IContainer components;
        private BindingSource bankBindingSource;
        private GridColumn colID;
        private GridColumn colNazwa;
        private GridColumn colMiasto;
        private GridColumn colAkronim;
        private GridView bankiView;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraGrid.GridControl bankiGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public BankiListDialog(List<BankItem> list) : base(MainLang.select)
        {
            this.InitializeComponent();
            // InitializeComponent binds the source to typeof(BankItem) only to give the columns a
            // schema, so this assignment must come after it to supply the real rows.
            this.bankBindingSource.DataSource = list;
        }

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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BankiListDialog));
            this.layoutControl2 = new LayoutControl();
            this.bankiGrid = new DevExpress.XtraGrid.GridControl();
            this.bankBindingSource = new BindingSource(this.components);
            this.bankiView = new GridView();
            this.colID = new GridColumn();
            this.colAkronim = new GridColumn();
            this.colNazwa = new GridColumn();
            this.colMiasto = new GridColumn();
            this.layoutControlGroup2 = new LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize) this.mainPanel).BeginInit();
            this.mainPanel.SuspendLayout();
            ((ISupportInitialize) this.m_ErrorProvider).BeginInit();
            ((ISupportInitialize) this.ribbonControl1).BeginInit();
            ((ISupportInitialize) this.layoutControl2).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((ISupportInitialize) this.bankiGrid).BeginInit();
            ((ISupportInitialize) this.bankBindingSource).BeginInit();
            ((ISupportInitialize) this.bankiView).BeginInit();
            ((ISupportInitialize) this.layoutControlGroup2).BeginInit();
            ((ISupportInitialize) this.layoutControlItem1).BeginInit();
            base.SuspendLayout();
            this.mainPanel.Controls.Add(this.layoutControl2);
            this.mainPanel.Size = new System.Drawing.Size(682, 308);
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Margin = new Padding(3, 4, 3, 4);
            this.ribbonControl1.OptionsMenuMinWidth = 0x173;
            this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            this.ribbonControl1.Size = new System.Drawing.Size(704, 76);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.layoutControl2.Controls.Add(this.bankiGrid);
            this.layoutControl2.Dock = DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(682, 308);
            this.layoutControl2.TabIndex = 2;
            this.layoutControl2.Text = "layoutControl2";
            this.bankiGrid.DataSource = this.bankBindingSource;
            this.bankiGrid.Location = new System.Drawing.Point(10, 10);
            this.bankiGrid.MainView = this.bankiView;
            this.bankiGrid.Name = "bankiGrid";
            this.bankiGrid.Size = new System.Drawing.Size(662, 288);
            this.bankiGrid.TabIndex = 4;
            this.bankiGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.bankiView });
            this.bankBindingSource.DataSource = typeof(BankItem);
            this.bankiView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            this.bankiView.Appearance.HeaderPanel.Options.UseFont = true;
            this.bankiView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.bankiView.Appearance.Row.Options.UseFont = true;
            this.bankiView.Columns.AddRange(new GridColumn[] { this.colID, this.colAkronim, this.colNazwa, this.colMiasto });
            this.bankiView.GridControl = this.bankiGrid;
            this.bankiView.Name = "bankiView";
            this.bankiView.OptionsFind.AlwaysVisible = true;
            this.bankiView.OptionsView.ShowGroupPanel = false;
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            this.colID.Width = 50;
            this.colAkronim.Caption = "Akronim";
            this.colAkronim.FieldName = "Akronim";
            this.colAkronim.Name = "colAkronim";
            this.colAkronim.OptionsColumn.AllowEdit = false;
            this.colAkronim.OptionsColumn.ReadOnly = true;
            this.colAkronim.Visible = true;
            this.colAkronim.VisibleIndex = 0;
            this.colAkronim.Width = 143;
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 0xec;
            this.colMiasto.Caption = "Miasto";
            this.colMiasto.FieldName = "Miasto";
            this.colMiasto.Name = "colMiasto";
            this.colMiasto.OptionsColumn.AllowEdit = false;
            this.colMiasto.OptionsColumn.ReadOnly = true;
            this.colMiasto.Visible = true;
            this.colMiasto.VisibleIndex = 2;
            this.colMiasto.Width = 0x93;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup2.Name = "layoutControlGroup1";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlGroup2.Size = new System.Drawing.Size(682, 308);
            this.layoutControlGroup2.TextVisible = false;
            this.layoutControlItem1.Control = this.bankiGrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(668, 294);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            base.Appearance.Options.UseFont = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(704, 462);
            base.IconOptions.Icon = (System.Drawing.Icon) resources.GetObject("BankiListDialog.IconOptions.Icon");
            base.IconOptions.Image = (System.Drawing.Image) resources.GetObject("BankiListDialog.IconOptions.Image");
            base.Margin = new Padding(3, 4, 3, 4);
            base.Name = "BankiListDialog";
            this.Text = "Lista banków";
            ((ISupportInitialize) this.mainPanel).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((ISupportInitialize) this.m_ErrorProvider).EndInit();
            ((ISupportInitialize) this.ribbonControl1).EndInit();
            ((ISupportInitialize) this.layoutControl2).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((ISupportInitialize) this.bankiGrid).EndInit();
            ((ISupportInitialize) this.bankBindingSource).EndInit();
            ((ISupportInitialize) this.bankiView).EndInit();
            ((ISupportInitialize) this.layoutControlGroup2).EndInit();
            ((ISupportInitialize) this.layoutControlItem1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            // A negative handle means no data row is focused, as with an empty list or a search
            // that matches nothing.
            if (this.bankiView.FocusedRowHandle < 0)
            {
                CommonDialogs.MessageBoxError(MainLang.select_bank);
            }
            else
            {
                this.bank = this.bankiView.GetFocusedRow() as BankItem;
                ((Form) this).DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// Stays null unless OK was pressed while a row was focused.
        /// </summary>
        public BankItem Bank =>
            this.bank;
    }
}
