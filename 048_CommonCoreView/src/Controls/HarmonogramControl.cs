/*
 * Shows the Harmonogram records of one TypHarmonogramu in a read-only grid and lets the user add,
 * edit and delete them. Init stores the application context and type, then loads the matching
 * records from the database session into the binding source that feeds the grid. The button bar
 * and a double-click on a row lead to dialog-based add and edit handlers and to a transactional
 * delete. Init must run before anything else, because loading, both dialogs and the delete all use
 * the stored context.
 */
using Common.Core.View.Dialogs;
using Common.Enums;
using Common.Types;
using Common.Types.Events;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Extensions;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static Common.Core.View.Dialogs.HarmonogramConfigDialog;
using Common.UI;

namespace Common.Core.View.Controls
{
    public class HarmonogramControl : XtraUserControl
    {

        #region Variables
        /// <summary>
        /// Holds the database session used by load and delete, and is handed to every dialog; it
        /// stays null until Init runs.
        /// </summary>
        ContextApp context;
        TypHarmonogramu typHarmonogramu;
        #endregion

        #region Designer
        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private CustomGridControl harmonogramGrid;
        private CustomGridView harmonogramView;
        private LayoutControlItem layoutControlItem1;
        private AddEditDeleteButtonsControl addEditDeleteButtonsControl1;
        private LayoutControlItem layoutControlItem2;
        private BindingSource harmonogramBindingSource;
        private GridColumn colNazwa;
        private GridColumn colTypHarmonogramu;
        private GridColumn colHarmonogramFreq;
        private GridColumn colDayOfMonth;
        private GridColumn colDayBefore;
        private GridColumn colImportToFk;
        private GridColumn colID;
        #endregion

        public BindingSource BindingSource
        {
            get { return harmonogramBindingSource; }
        }

        public HarmonogramControl()
        {
            InitializeComponent();
        }

        public void Init(ContextApp context, TypHarmonogramu typHarmonogramu)
        {
            this.context = context;
            this.typHarmonogramu = typHarmonogramu;

            LoadHarmonogramDataSource();
        }

        public void LoadHarmonogramDataSource()
        {
            // ToList takes a snapshot, so records changed elsewhere show up only after this method
            // is called again.
            this.harmonogramBindingSource.DataSource = context.DbSession.Query<Harmonogram>().Where(a => a.TypHarmonogramu == typHarmonogramu).ToList();
        }

        private void HarmonogramView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Null cells keep their default text, so a record with no frequency value shows an
            // empty cell.
            if (e.CellValue == null) return;

            if (e.Column == colHarmonogramFreq)
            {
                // For the frequency column the raw value is replaced by the text from
                // ToFrindlyName, computed from the whole row object.
                if (harmonogramView.GetRow(e.RowHandle) is Harmonogram harm)
                    e.DisplayText = harm.ToFrindlyName();
            }
        }

        #region ButtonClicks
        private void AddEditDeleteButtonsControl1_ButtonClickHandler(ButtonClickEvent e)
        {
            // Click types other than ADD, EDIT and DELETE are ignored.
            switch (e.ClickType)
            {
                case ButtonClickType.ADD:
                    AddHarm();
                    break;
                case ButtonClickType.EDIT:
                    EditHarm();
                    break;
                case ButtonClickType.DELETE:
                    Delete();
                    break;
                default:
                    return;
            }
        }
        #endregion

        private void AddHarm()
        {
            // A null record tells the dialog to create a new one; on OK that record is appended to
            // the grid's list.
            var dlg = new HarmonogramConfigDialog(typHarmonogramu, null) { Context = context };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            harmonogramBindingSource.Add(dlg.Harmonogram);
            harmonogramView.RefreshData();
        }

        private void EditHarm()
        {
            // Nothing happens when no data row is focused, such as when the grid is empty.
            if (this.harmonogramView.GetFocusedRow() is not Harmonogram harm)
                return;

            var dlg = new HarmonogramConfigDialog(typHarmonogramu, harm) { Context = context };
            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            // No row is added or replaced, so the grid is only redrawn to show the current state
            // of the bound object.
            harmonogramView.RefreshData();
        }

        private void HarmonogramView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                EditHarm();
            }
        }

        private void Delete()
        {
            object obj = this.harmonogramView.GetFocusedRow();
            if (obj is not Harmonogram harm)
                return;

            if (CommonDialogs.MessageBoxYesNo("Czy chcesz usunąć wybrany harmonogram?\nUsunięcie spowoduje odłącznie harmonogramu od klientów do których jest przypisany") == DialogResult.No) return;
            try
            {
                using (var transaction = context.DbSession.BeginTransaction())
                {
                    // Customers whose HarmonogramEzla points at this record are cleared and
                    // updated in the same transaction, before the record itself is deleted.
                    var listOfCustomers = context.DbSession.Query<Kontrahenci>().Where(a => a.HarmonogramEzla.ID == harm.ID).ToList();
                    foreach (var customer in listOfCustomers)
                    {
                        customer.HarmonogramEzla = null;
                        context.DbSession.Update(customer);
                    }
                    context.DbSession.Delete(harm);
                    transaction.Commit();
                    // The row leaves the grid only after a successful commit, so if any step
                    // throws, the grid is left unchanged and the error is shown.
                    harmonogramBindingSource.Remove(harm);
                    CommonDialogs.MessageBoxInfo("Harmonogram został usunięty");
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every column is read-only, so changes go only through the dialogs; the TypHarmonogramu,
        /// DayOfMonth and ID columns exist but are never shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.addEditDeleteButtonsControl1 = new Common.Types.AddEditDeleteButtonsControl();
            this.harmonogramGrid = new Common.Types.CustomGridControl();
            this.harmonogramBindingSource = new System.Windows.Forms.BindingSource();
            this.harmonogramView = new Common.Types.CustomGridView();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypHarmonogramu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHarmonogramFreq = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDayOfMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDayBefore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImportToFk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.addEditDeleteButtonsControl1);
            this.layoutControl1.Controls.Add(this.harmonogramGrid);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(765, 479);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // addEditDeleteButtonsControl1
            // 
            this.addEditDeleteButtonsControl1.Location = new System.Drawing.Point(6, 430);
            this.addEditDeleteButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 43);
            this.addEditDeleteButtonsControl1.Name = "addEditDeleteButtonsControl1";
            this.addEditDeleteButtonsControl1.ShowDeleteButton = true;
            this.addEditDeleteButtonsControl1.ShowEditButton = true;
            this.addEditDeleteButtonsControl1.Size = new System.Drawing.Size(753, 43);
            this.addEditDeleteButtonsControl1.TabIndex = 5;
            this.addEditDeleteButtonsControl1.ButtonClickHandler += new Common.Types.Events.ButtonClickDelegate(this.AddEditDeleteButtonsControl1_ButtonClickHandler);
            // 
            // harmonogramGrid
            // 
            this.harmonogramGrid.DataSource = this.harmonogramBindingSource;
            this.harmonogramGrid.Location = new System.Drawing.Point(6, 6);
            this.harmonogramGrid.MainView = this.harmonogramView;
            this.harmonogramGrid.Name = "harmonogramGrid";
            this.harmonogramGrid.Size = new System.Drawing.Size(753, 418);
            this.harmonogramGrid.TabIndex = 4;
            this.harmonogramGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.harmonogramView});
            // 
            // harmonogramBindingSource
            // 
            this.harmonogramBindingSource.DataSource = typeof(Meltalix.DB.Model.Harmonogram);
            // 
            // harmonogramView
            // 
            this.harmonogramView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.harmonogramView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.harmonogramView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 10.7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.harmonogramView.Appearance.HeaderPanel.Options.UseFont = true;
            this.harmonogramView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 10.7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.harmonogramView.Appearance.Row.Options.UseFont = true;
            this.harmonogramView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colTypHarmonogramu,
            this.colHarmonogramFreq,
            this.colDayOfMonth,
            this.colDayBefore,
            this.colImportToFk,
            this.colID});
            this.harmonogramView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.harmonogramView.GridControl = this.harmonogramGrid;
            this.harmonogramView.IndicatorWidth = 55;
            this.harmonogramView.Name = "harmonogramView";
            this.harmonogramView.OptionsView.ShowAutoFilterRow = true;
            this.harmonogramView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.harmonogramView.OptionsView.ShowGroupPanel = false;
            this.harmonogramView.ShowFindRow = true;
            this.harmonogramView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.HarmonogramView_RowClick);
            this.harmonogramView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.HarmonogramView_CustomDrawCell);
            // 
            // colNazwa
            // 
            this.colNazwa.Caption = "Nazwa";
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 0;
            this.colNazwa.Width = 142;
            // 
            // colTypHarmonogramu
            // 
            this.colTypHarmonogramu.FieldName = "TypHarmonogramu";
            this.colTypHarmonogramu.Name = "colTypHarmonogramu";
            this.colTypHarmonogramu.OptionsColumn.AllowEdit = false;
            this.colTypHarmonogramu.OptionsColumn.ReadOnly = true;
            // 
            // colHarmonogramFreq
            // 
            this.colHarmonogramFreq.Caption = "Harmonogram";
            this.colHarmonogramFreq.FieldName = "HarmonogramFreq";
            this.colHarmonogramFreq.Name = "colHarmonogramFreq";
            this.colHarmonogramFreq.OptionsColumn.AllowEdit = false;
            this.colHarmonogramFreq.OptionsColumn.ReadOnly = true;
            this.colHarmonogramFreq.Visible = true;
            this.colHarmonogramFreq.VisibleIndex = 1;
            this.colHarmonogramFreq.Width = 378;
            // 
            // colDayOfMonth
            // 
            this.colDayOfMonth.FieldName = "DayOfMonth";
            this.colDayOfMonth.Name = "colDayOfMonth";
            this.colDayOfMonth.OptionsColumn.AllowEdit = false;
            this.colDayOfMonth.OptionsColumn.ReadOnly = true;
            // 
            // colDayBefore
            // 
            this.colDayBefore.Caption = "Pierwsze uruchomienie(dane z X dni przed)";
            this.colDayBefore.FieldName = "DayBefore";
            this.colDayBefore.Name = "colDayBefore";
            this.colDayBefore.OptionsColumn.AllowEdit = false;
            this.colDayBefore.OptionsColumn.ReadOnly = true;
            this.colDayBefore.Visible = true;
            this.colDayBefore.VisibleIndex = 2;
            this.colDayBefore.Width = 67;
            // 
            // colImportToFk
            // 
            this.colImportToFk.Caption = "Importuj do FK";
            this.colImportToFk.FieldName = "ImportToFk";
            this.colImportToFk.Name = "colImportToFk";
            this.colImportToFk.OptionsColumn.AllowEdit = false;
            this.colImportToFk.OptionsColumn.ReadOnly = true;
            this.colImportToFk.Visible = true;
            this.colImportToFk.VisibleIndex = 3;
            this.colImportToFk.Width = 89;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.Root.Size = new System.Drawing.Size(765, 479);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.harmonogramGrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(759, 424);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.addEditDeleteButtonsControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 424);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(759, 49);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // HarmonogramControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "HarmonogramControl";
            this.Size = new System.Drawing.Size(765, 479);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.harmonogramView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
