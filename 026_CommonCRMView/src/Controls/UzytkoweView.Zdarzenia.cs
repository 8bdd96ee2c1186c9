/*
 * Event handlers for a view that edits a Kontrahent: two payment lists and a recurring-service
 * list are driven by add/edit/delete button controls, checkboxes switch dependent editors between
 * editable and read-only, and a button checks VAT exemption through RejestrWLApi. The payment grid
 * is master-detail, with its detail rows loaded from the shared Context.DbSession when a row is
 * expanded. Every handler works on the shared Kontrahent and Context, which must already be set
 * before any of them runs.
 */
using Common.Enums;
using Common.Functions;
using Common.IOHelper;
using Common.Types;
using Common.Types.Events;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using NHibernate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Meltalix.DB.Model;
using Common.CRM.View;
using Common.CRM.View.Dialogs;
using Common.UI;
using Common.Core.View.Dialogs;
using DalreFen.ExtApi;
namespace Common.CRM.View.Controls
{
    public partial class UzytkoweView : BaseView
    {
        /// <summary>
        /// Sends each click type to the matching payment operation; any other click type does
        /// nothing.
        /// </summary>
        private void AddEditDeleteButtonsControl1_ButtonClickHandler(ButtonClickEvent e)
        {
            switch (e.ClickType)
            {
                case ButtonClickType.Add:
                    AddPlatnosc();
                    break;
                case ButtonClickType.Delete:
                    DeletePlatnosc();
                    break;
                case ButtonClickType.Edit:
                    EditPlatnosc();
                    break;
            }
        }

        /// <summary>
        /// Same dispatch as the first button control, but for the second payment list through the
        /// ...Dod methods.
        /// </summary>
        private void AddEditDeleteButtonsControl2_ButtonClickHandler(ButtonClickEvent e)
        {
            switch (e.ClickType)
            {
                case ButtonClickType.Add:
                    AddPlatnoscDod();
                    break;
                case ButtonClickType.Delete:
                    DeletePlatnoscDod();
                    break;
                case ButtonClickType.Edit:
                    EditPlatnoscDod();
                    break;
            }
        }

        /// <summary>
        /// The waiter is closed in both branches, so it never stays open when the API call throws;
        /// on failure the checkbox keeps its earlier value.
        /// </summary>
        private void SprawdzStatusVatBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Context.ShowWaiter("Pobieranie danych z API", "Proszę czekać", null);
                RejestrWLApi api = new RejestrWLApi();
                zwolnionyZVatCheck.Checked = api.CzyJestZwolnionyZVat(this.Kontrahent.NIP);
                Context.CloseWaiter();
                CommonDialogs.MessageBoxInfo("Sprawdzono status VAT");
            }
            catch(Exception ex)
            {
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Checking the box makes the editor read-only and clears it, so no stale value is left;
        /// unchecking only unlocks it and does not restore the old value.
        /// </summary>
        private void BrakKadrCheck_CheckedChanged(object sender, EventArgs e)
        {
            opiekunKadryEdit.Properties.ReadOnly = brakKadrCheck.Checked;
            if (brakKadrCheck.Checked)
            {
                opiekunKadryEdit.EditValue = null;
            }
        }

        /// <summary>
        /// Only Add and Delete are handled here; an Edit click is ignored.
        /// </summary>
        private void AddEditDeleteButtonsControl3_ButtonClickHandler(ButtonClickEvent e)
        {
            switch (e.ClickType)
            {
                case ButtonClickType.Add:
                    WybierzUsluge();
                    break;
                case ButtonClickType.Delete:
                    UsunUsluge();
                    break;
            }
        }

        /// <summary>
        /// A result other than OK leaves the grid untouched. After OK the binding source is pointed
        /// at the contractor's collection again and the view refreshed, so entries the dialog added
        /// appear.
        /// </summary>
        private void WybierzUsluge()
        {
            WybierzCennikDialog form = new WybierzCennikDialog(Kontrahent);
            form.Context = Context;
            if (form.ShowDialog() != DialogResult.OK) return;
            this.uslugaCyklicznaBindingSource.DataSource = Kontrahent.UslugaCykliczne;
            this.uslugiCyklView.RefreshData();
        }

        /// <summary>
        /// Nothing happens without a focused UslugaCykliczna row or when the user answers No. The
        /// delete is committed before the grid is rebound; if any step throws, the using block
        /// disposes the uncommitted transaction and the error is shown.
        /// </summary>
        private void UsunUsluge()
        {
            try
            {
                UslugaCykliczna usluga = this.uslugiCyklView.GetFocusedRow() as UslugaCykliczna;
                if (usluga == null) return;
                if (CommonDialogs.MessageBoxYesNo("Czy na pewno chcesz usunąć usługę?") == DialogResult.No) return;
                using (ITransaction trans = Context.DbSession.BeginTransaction())
                {
                    Context.DbSession.Delete(usluga);
                    Kontrahent.UslugaCykliczne.Remove(usluga);
                    trans.Commit();
                    this.uslugaCyklicznaBindingSource.DataSource = Kontrahent.UslugaCykliczne;
                    this.uslugiCyklView.RefreshData();
                    CommonDialogs.MessageBoxInfo("Usługa została usunięta");
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }

        }

        /// <summary>
        /// Negative row handles, such as group rows, are skipped. Only colKwota2 gets reformatted:
        /// the stored integer goes through Converters.LongToStr with a comma argument, and " zł" is
        /// appended.
        /// </summary>
        private void UslugiCyklView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if ((int)e.RowHandle < 0) return;

            if (e.Column == this.colKwota2)
            {

                e.DisplayText = $"{Converters.LongToStr(Convert.ToInt64(e.CellValue), ",")} zł";
            }
        }

        /// <summary>
        /// Reverse of the staff checkbox: the schema editor is editable only while the checkbox is
        /// ticked, and is cleared when it becomes read-only.
        /// </summary>
        private void AutoEzlaCheck_CheckedChanged(object sender, EventArgs e)
        {
            schematPobieraniaEzlaEdit.Properties.ReadOnly = !autoEzlaCheck.Checked;
            if (schematPobieraniaEzlaEdit.Properties.ReadOnly)
            {
                schematPobieraniaEzlaEdit.EditValue = null;
            }
        }

        /// <summary>
        /// Each master row reports exactly one detail relation, and the next handler names it.
        /// </summary>
        private void PlatnoscView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void PlatnoscView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "Zakresy";
        }

        /// <summary>
        /// Invalid handles and rows that are not PlatnosciKnt leave ChildList unset. Otherwise the
        /// row is refreshed from the session first, so the expanded Zakresy show the current
        /// database state.
        /// </summary>
        private void PlatnoscView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (e.RowHandle < 0) return;
            PlatnosciKnt row = platnoscView.GetRow(e.RowHandle) as PlatnosciKnt;
            if (row == null) return;
            Context.DbSession.Refresh(row);
            e.ChildList = row.Zakresy.ToList();
        }

        /// <summary>
        /// Skips null values instead of checking the row handle, matches the column by Name, and
        /// adds no currency suffix.
        /// </summary>
        private void GridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.CellValue == null) return;
            if (e.Column.Name == this.colKwotaZakresu.Name)
            {
                e.DisplayText = $"{Converters.LongToStr(Convert.ToInt64(e.CellValue), ",")}";
            }
        }

        /// <summary>
        /// This only clears the error. An error already set on the editor stays until the text
        /// names an existing directory.
        /// </summary>
        private void ScanPathEdit_EditValueChanged(object sender, EventArgs e)
        {
            if(Directory.Exists(scanPathEdit.Text))
            {
                errorProvider.SetError(scanPathEdit, "");
            }
        }

        /// <summary>
        /// A left double-click opens the edit for the clicked payment; single clicks and other
        /// buttons do nothing.
        /// </summary>
        private void PlatnoscView_RowClick(object sender, RowClickEventArgs e)
        {
            if(e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                EditPlatnosc();
            }
        }

        /// <summary>
        /// Reuses scanFolderDialog; on cancel the folder text is left unchanged.
        /// </summary>
        private void JpkFolderEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if(scanFolderDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            jpkFolderEdit.Text = scanFolderDialog.SelectedPath;
        }

        /// <summary>
        /// Disposes the designer components container only when disposing, then lets the base class
        /// clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
