/*
 * Shows a read-only grid of GroupClass rows that the caller passes in, and lets the user narrow it
 * to one user. The constructor builds the controls and then binds the given list. LoadForm fills
 * the user combo with the names of active users from the database session. Each change in the
 * combo calls FilterData, which sets or clears the grid's filter on the User column. Footer
 * summaries sum the work time and entered invoices and average the efficiency column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using Meltalix.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using Common.UI.Dialogs;

namespace Common.Stats.View.Dialogs
{
    public class GroupDialog : BaseDialog
    {
        public GroupDialog(List<GroupClass> lista)
        {
            InitializeComponent();
            // This has to come after InitializeComponent, which binds only the GroupClass type, so
            // that the grid shows the given rows.
            this.groupClassBindingSource.DataSource = lista;
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            // Only names go into the combo, so the filter matches rows by user name text.
            usersEdit.Properties.Items.AddRange(DataLoaders.UsersActive(Context.DbSession).Select(u => u.Name).ToList());
        }

        private void FilterData()
        {
            // Empty text clears the filter so that every row shows again. Otherwise only rows
            // whose User equals the text exactly stay visible.
            if (!string.IsNullOrEmpty(usersEdit.Text))
            {
                var filter1 = new BinaryOperator("User", usersEdit.Text);
                groupView.ActiveFilterCriteria = new GroupOperator(filter1);
            }
            else
            {
                groupView.ActiveFilterCriteria = null;
            }
        }

        private void UsersEdit_EditValueChanged(object sender, EventArgs e)
        {
            FilterData();
        }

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
            components = new Container();
            var resources = new ComponentResourceManager(typeof(GroupDialog));
            layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            groupGrid = new Types.CustomGridControl();
            groupClassBindingSource = new BindingSource(components);
            groupView = new Types.CustomGridView();
            colCzasPracy = new DevExpress.XtraGrid.Columns.GridColumn();
            colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            colFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            colWprowadzoneFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            colEfektywnyCzasPracy = new DevExpress.XtraGrid.Columns.GridColumn();
            colWydajnosc = new DevExpress.XtraGrid.Columns.GridColumn();
            groupControl2 = new GroupControl();
            usersEdit = new ComboBoxEdit();
            labelControl1 = new LabelControl();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)groupGrid).BeginInit();
            ((ISupportInitialize)groupClassBindingSource).BeginInit();
            ((ISupportInitialize)groupView).BeginInit();
            ((ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)usersEdit.Properties).BeginInit();
            ((ISupportInitialize)layoutControlGroup1).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)layoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new System.Drawing.Size(916, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(groupGrid);
            layoutControl1.Controls.Add(groupControl2);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new System.Drawing.Point(0, 76);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;
            layoutControl1.Size = new System.Drawing.Size(916, 326);
            layoutControl1.TabIndex = 1;
            layoutControl1.Text = "layoutControl1";
            // 
            // groupGrid
            // 
            groupGrid.DataSource = groupClassBindingSource;
            groupGrid.Location = new System.Drawing.Point(16, 99);
            groupGrid.MainView = groupView;
            groupGrid.Name = "groupGrid";
            groupGrid.Size = new System.Drawing.Size(884, 211);
            groupGrid.TabIndex = 4;
            groupGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
            {
                groupView
            });
            // 
            // groupClassBindingSource
            // 
            groupClassBindingSource.DataSource = typeof(GroupClass);
            // 
            // groupView
            // 
            groupView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupView.Appearance.FooterPanel.Options.UseFont = true;
            groupView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupView.Appearance.HeaderPanel.Options.UseFont = true;
            groupView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            groupView.Appearance.Row.Options.UseFont = true;
            groupView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCzasPracy, colUser, colFirma, colWprowadzoneFaktury, colEfektywnyCzasPracy, colWydajnosc });
            groupView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            groupView.GridControl = groupGrid;
            groupView.IndicatorWidth = 45;
            groupView.Name = "groupView";
            groupView.OptionsView.ShowFooter = true;
            groupView.OptionsView.ShowGroupPanel = false;
            groupView.ShowFindRow = true;
            // 
            // colCzasPracy
            // 
            colCzasPracy.Caption = "Czas pracy";
            colCzasPracy.FieldName = "CzasPracy";
            colCzasPracy.Name = "colCzasPracy";
            colCzasPracy.OptionsColumn.AllowEdit = false;
            colCzasPracy.OptionsColumn.ReadOnly = true;
            colCzasPracy.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CzasPracy", "SUM={0:0.##}") });
            colCzasPracy.Visible = true;
            colCzasPracy.VisibleIndex = 2;
            colCzasPracy.Width = 119;
            // 
            // colUser
            // 
            colUser.Caption = "Użytkownik";
            colUser.FieldName = "User";
            colUser.Name = "colUser";
            colUser.OptionsColumn.AllowEdit = false;
            colUser.OptionsColumn.ReadOnly = true;
            colUser.Visible = true;
            colUser.VisibleIndex = 0;
            colUser.Width = 138;
            // 
            // colFirma
            // 
            colFirma.FieldName = "Firma";
            colFirma.Name = "colFirma";
            colFirma.OptionsColumn.AllowEdit = false;
            colFirma.OptionsColumn.ReadOnly = true;
            colFirma.Visible = true;
            colFirma.VisibleIndex = 1;
            colFirma.Width = 138;
            // 
            // colWprowadzoneFaktury
            // 
            colWprowadzoneFaktury.Caption = "Faktury wprowadzone";
            colWprowadzoneFaktury.FieldName = "WprowadzoneFaktury";
            colWprowadzoneFaktury.Name = "colWprowadzoneFaktury";
            colWprowadzoneFaktury.OptionsColumn.AllowEdit = false;
            colWprowadzoneFaktury.OptionsColumn.ReadOnly = true;
            colWprowadzoneFaktury.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            colWprowadzoneFaktury.Visible = true;
            colWprowadzoneFaktury.VisibleIndex = 4;
            colWprowadzoneFaktury.Width = 144;
            // 
            // colEfektywnyCzasPracy
            // 
            colEfektywnyCzasPracy.Caption = "Efektywny czas pracy";
            colEfektywnyCzasPracy.FieldName = "EfektywnyCzasPracy";
            colEfektywnyCzasPracy.Name = "colEfektywnyCzasPracy";
            colEfektywnyCzasPracy.OptionsColumn.AllowEdit = false;
            colEfektywnyCzasPracy.OptionsColumn.ReadOnly = true;
            colEfektywnyCzasPracy.Visible = true;
            colEfektywnyCzasPracy.VisibleIndex = 3;
            colEfektywnyCzasPracy.Width = 144;
            // 
            // colWydajnosc
            // 
            colWydajnosc.Caption = "Wydajność (dok. na min.)";
            colWydajnosc.FieldName = "Wydajnosc";
            colWydajnosc.Name = "colWydajnosc";
            colWydajnosc.OptionsColumn.AllowEdit = false;
            colWydajnosc.OptionsColumn.ReadOnly = true;
            colWydajnosc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Average, "Wydajnosc", "{0:n2}") });
            colWydajnosc.Visible = true;
            colWydajnosc.VisibleIndex = 5;
            colWydajnosc.Width = 146;
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(usersEdit);
            groupControl2.Controls.Add(labelControl1);
            groupControl2.Location = new System.Drawing.Point(16, 16);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(884, 77);
            groupControl2.TabIndex = 2;
            groupControl2.Text = "Filtry";
            // 
            // usersEdit
            // 
            usersEdit.Location = new System.Drawing.Point(105, 38);
            usersEdit.Name = "usersEdit";
            usersEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            usersEdit.Properties.Appearance.Options.UseFont = true;
            usersEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            usersEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            usersEdit.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            usersEdit.Size = new System.Drawing.Size(185, 34);
            usersEdit.TabIndex = 1;
            usersEdit.EditValueChanged += new EventHandler(UsersEdit_EditValueChanged);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 238);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(14, 45);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(85, 20);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "Użytkownik:";
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1, layoutControlItem2 });
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size(916, 326);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupControl2;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MinSize = new System.Drawing.Size(7, 7);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(890, 83);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = groupGrid;
            layoutControlItem2.Location = new System.Drawing.Point(0, 83);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(890, 217);
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // GroupDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(916, 402);
            Controls.Add(layoutControl1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("GroupDialog.IconOptions.Icon");
            IconOptions.Image = (System.Drawing.Image)resources.GetObject("GroupDialog.IconOptions.Image");
            Name = "GroupDialog";
            Text = "Wyniki grupowania";
            Controls.SetChildIndex(ribbonControl1, 0);
            Controls.SetChildIndex(layoutControl1, 0);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)groupGrid).EndInit();
            ((ISupportInitialize)groupClassBindingSource).EndInit();
            ((ISupportInitialize)groupView).EndInit();
            ((ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            groupControl2.PerformLayout();
            ((ISupportInitialize)usersEdit.Properties).EndInit();
            ((ISupportInitialize)layoutControlGroup1).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)layoutControlItem2).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private Types.CustomGridControl groupGrid;
        private Types.CustomGridView groupView;
        private GroupControl groupControl2;
        private ComboBoxEdit usersEdit;
        private LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private BindingSource groupClassBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasPracy;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colWprowadzoneFaktury;
        private DevExpress.XtraGrid.Columns.GridColumn colEfektywnyCzasPracy;
        private DevExpress.XtraGrid.Columns.GridColumn colWydajnosc;
    }
}
