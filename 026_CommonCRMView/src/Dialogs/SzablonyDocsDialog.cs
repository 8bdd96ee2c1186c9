/*
 * Lets the user pick one document template from all stored templates, listed in a grid with name
 * and category columns. LoadForm queries every template once and binds the resulting list to the
 * grid. IsFormValid reports an error when no data row is focused. OnOkClick stores the focused
 * template in SzablonDokumentu and closes with OK. CustomDrawCell shows each category enum by its
 * description instead of its raw name.
 */
using Common.Enums;
using Common.Functions;
using Common.Types;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Dialogs
{
    public class SzablonyDocsDialog : BaseOkCancelDialog
    {
        private IContainer components;
        private GroupControl groupControl1;
        private CustomGridControl szablonyGrid;
        private CustomGridView szablonyView;
        private GridColumn colNazwa;
        private GridColumn colKategoria;
        private BindingSource szablonDokumentuBindingSource;

        public SzablonDokumentu SzablonDokumentu { get; private set; }

        public SzablonyDocsDialog()
        {
            InitializeComponent();
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            // ToList loads every template into memory, so the grid's auto-filter row and find
            // panel work on this fixed list.
            szablonDokumentuBindingSource.DataSource = Context.DbSession.Query<SzablonDokumentu>().ToList();
        }

        protected override bool IsFormValid()
        {
            m_ErrorProvider.ClearErrors();

            // A negative handle means no data row is focused, for example when the list is empty
            // or the auto-filter row has focus.
            if (szablonyView.FocusedRowHandle < 0)
                m_ErrorProvider.SetError(szablonyGrid, "Wybierz szablon");

            return !m_ErrorProvider.HasErrors;
        }

        bool IsItemSelected()
        {
            return szablonyView.SelectedRowsCount > 0;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();

            if (!IsItemSelected())
                CommonDialogs.MessageBoxInfo(MainLang.select_template);
            else
            {
                // The `as` cast leaves the property null if the focused row is not a
                // SzablonDokumentu.
                SzablonDokumentu = szablonyView.GetFocusedRow() as SzablonDokumentu;
                DialogResult = DialogResult.OK;
            }
        }

        private void SzablonyView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Negative handles, such as the auto-filter row, and null values are skipped so the
            // enum cast below only sees real data.
            if (e.RowHandle < 0 || e.CellValue == null)
                return;

            if (e.Column == colKategoria)
                e.DisplayText = ((RodzajSzablonuDok)e.CellValue).DescriptionAttr();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SzablonyDocsDialog));
            groupControl1 = new GroupControl();
            szablonyGrid = new CustomGridControl();
            szablonDokumentuBindingSource = new BindingSource(components);
            szablonyView = new CustomGridView();
            colNazwa = new GridColumn();
            colKategoria = new GridColumn();
            ((ISupportInitialize)mainPanel).BeginInit();
            mainPanel.SuspendLayout();
            ((ISupportInitialize)m_ErrorProvider).BeginInit();
            ((ISupportInitialize)ribbonControl1).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)szablonyGrid).BeginInit();
            ((ISupportInitialize)szablonDokumentuBindingSource).BeginInit();
            ((ISupportInitialize)szablonyView).BeginInit();
            SuspendLayout();
            // 
            // mainPanel
            // 
            mainPanel.Controls.Add(groupControl1);
            mainPanel.Size = new Size(845, 385);
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Margin = new Padding(4, 5, 4, 5);
            ribbonControl1.OptionsMenuMinWidth = 495;
            ribbonControl1.OptionsPageCategories.ShowCaptions = false;
            ribbonControl1.Size = new Size(867, 76);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(szablonyGrid);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(845, 385);
            groupControl1.TabIndex = 2;
            groupControl1.Text = "Lista szablonów";
            // 
            // szablonyGrid
            // 
            szablonyGrid.DataSource = szablonDokumentuBindingSource;
            szablonyGrid.Dock = DockStyle.Fill;
            szablonyGrid.Location = new Point(2, 29);
            szablonyGrid.MainView = szablonyView;
            szablonyGrid.Name = "szablonyGrid";
            szablonyGrid.Size = new Size(841, 354);
            szablonyGrid.TabIndex = 0;
            szablonyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { szablonyView });
            // 
            // szablonDokumentuBindingSource
            // 
            szablonDokumentuBindingSource.DataSource = typeof(SzablonDokumentu);
            // 
            // szablonyView
            // 
            szablonyView.Appearance.HeaderPanel.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
            szablonyView.Appearance.HeaderPanel.Options.UseFont = true;
            szablonyView.Appearance.Row.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
            szablonyView.Appearance.Row.Options.UseFont = true;
            szablonyView.Columns.AddRange(new GridColumn[] { colNazwa, colKategoria });
            szablonyView.FocusRectStyle = DrawFocusRectStyle.CellFocus;
            szablonyView.GridControl = szablonyGrid;
            szablonyView.IndicatorWidth = 45;
            szablonyView.Name = "szablonyView";
            szablonyView.OptionsView.ShowAutoFilterRow = true;
            szablonyView.OptionsView.ShowGroupPanel = false;
            szablonyView.ShowFindRow = true;
            szablonyView.CustomDrawCell += SzablonyView_CustomDrawCell;
            // 
            // colNazwa
            // 
            colNazwa.FieldName = "Nazwa";
            colNazwa.Name = "colNazwa";
            colNazwa.OptionsColumn.AllowEdit = false;
            colNazwa.OptionsColumn.ReadOnly = true;
            colNazwa.Visible = true;
            colNazwa.VisibleIndex = 0;
            // 
            // colKategoria
            // 
            colKategoria.Caption = "Kategoria";
            colKategoria.FieldName = "RodzajSzablonuDok";
            colKategoria.Name = "colKategoria";
            colKategoria.OptionsColumn.AllowEdit = false;
            colKategoria.OptionsColumn.ReadOnly = true;
            colKategoria.Visible = true;
            colKategoria.VisibleIndex = 1;
            // 
            // SzablonyDocsDialog
            // 
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(9F, 20F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(867, 539);
            IconOptions.Icon = (Icon)resources.GetObject("SzablonyDocsDialog.IconOptions.Icon");
            IconOptions.Image = (Image)resources.GetObject("SzablonyDocsDialog.IconOptions.Image");
            Margin = new Padding(4, 5, 4, 5);
            Name = "SzablonyDocsDialog";
            Text = "Szablony dokumentów";
            ((ISupportInitialize)mainPanel).EndInit();
            mainPanel.ResumeLayout(false);
            ((ISupportInitialize)m_ErrorProvider).EndInit();
            ((ISupportInitialize)ribbonControl1).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)szablonyGrid).EndInit();
            ((ISupportInitialize)szablonDokumentuBindingSource).EndInit();
            ((ISupportInitialize)szablonyView).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
