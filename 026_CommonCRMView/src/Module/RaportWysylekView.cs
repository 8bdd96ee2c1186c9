/*
 * Loads a monthly dispatch report into the grid and keeps its filter boxes in step. Every filter
 * editor is wired to OkresEdit_EditValueChanged, which clicks updateBtn, so any filter change runs
 * LoadSource. LoadSource logs in, asks RaportWysylekController for rows matching the period, the
 * four status boxes and the chosen guardian, then logs out. The two flags stop the "all" box and
 * the four status boxes from triggering each other's handlers in a loop.
 */
using Common.Core.View.Views;
using Common.CRM.Controllers;
using Common.CRM.Items;
using Common.CRM.View.Properties;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Meltalix.DB.Extensions;
using Meltalix.Lang;
using System;
using System.Drawing;

namespace Common.CRM.View.Module
{
    public partial class RaportWysylekView : BaseModuleView
    {
        protected IProgramFKClass program;
        /// <summary>
        /// False while WszystkoCheck_CheckedChanged copies its state down, so the child handlers do
        /// not uncheck the "all" box.
        /// </summary>
        private bool can_change = true;
        /// <summary>
        /// False while a child handler unchecks the "all" box, so that change does not clear the
        /// other boxes.
        /// </summary>
        private bool can_change_all = true;

        public RaportWysylekView()
        {
            InitializeComponent();
            // On 15 March, 15 February is passed to FirstMonthDay, so the report opens on the
            // previous month.
            okresEdit.DateTime = CustomDateTime.FirstMonthDay(DateTime.Now.AddMonths(-1));
            wszystkoCheck.Checked = true;
            raportView.OptionsView.ShowAutoFilterRow = false;
        }

        private void LoadSource()
        {
            program = LoginFkCore.Login(Context, true, "https://help.example/wiedza/raport-wysylek/", true, false);

            // A failed login returns before the waiter is shown, so there is nothing to close.
            if (program == null)  return;
            
            Context.ShowWaiter(MainLang.LoadingData, "Proszę czekać");
            try
            {
            
                var contoller = new RaportWysylekController(Context.DbSession);

                // GetSelectedDataRow yields null when no guardian is chosen, and that null is
                // passed on as-is.
                raportWysylekItemBindingSource.DataSource = contoller.GetItems(okresEdit.DateTime, program, niegotowyCheck.Checked, doWyslaniaCheck.Checked, wyslanyCheck.Checked, potwierdzonyCheck.Checked, (opiekunEdit.GetSelectedDataRow() as UserExt));
            }
            finally
            {

                // Runs even if GetItems throws, so the session is always logged out and the waiter
                // closed.
                program.Wyloguj();

                Context.CloseWaiter();
            }
        }

        protected override void LoadData()
        {
            base.LoadData();

            opiekunEdit.Properties.DataSource = UserExtension.LoadUsersExt(Context.DbSession);
            LoadSource();
        }

        public override void CreateMenu(string module_name)
        {
            base.CreateMenu(module_name);

            var group = CreateGroup(MainLang.Export);
            CreateButtonItem("CSV", group, 43, ExportExcel_ItemClick, false, 70);
        }

        private void UpdateBtn_Click(object sender, EventArgs e)
        {
            LoadSource();
        }

        private void WszystkoCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (!can_change_all) return;


            can_change = false; 
            doWyslaniaCheck.Checked = wszystkoCheck.Checked;
            wyslanyCheck.Checked = wszystkoCheck.Checked;
            niegotowyCheck.Checked = wszystkoCheck.Checked;
            potwierdzonyCheck.Checked = wszystkoCheck.Checked;
            can_change = true;
        }

        private void DoWyslaniaCheck_CheckedChanged(object sender, EventArgs e)
        {
            can_change_all = false;
            // Example: with all four checked, unchecking wyslanyCheck clears the "all" box, while
            // the other three stay checked. Checking the last box again does not re-check it.
            if (!AllChecked() &&  can_change)
                wszystkoCheck.Checked = false;
            can_change_all = true;
        }

        private bool AllChecked()
        {
            return doWyslaniaCheck.Checked && wyslanyCheck.Checked && niegotowyCheck.Checked && potwierdzonyCheck.Checked;
        }

        protected override void ReLoadData()
        {
            base.ReLoadData();
            LoadSource();
        }

        private void OpiekunEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the clear glyph has a Tag ("delete"); the combo button has none.
            if (e.Button.Tag == null)
                return;
            if (e.Button.Tag.ToString() == "delete")
            {
                // Setting null fires EditValueChanged, which reloads the report without a guardian
                // filter.
                opiekunEdit.EditValue = null;
            }
        }

        private void OkresEdit_EditValueChanged(object sender, EventArgs e)
        {
            updateBtn.PerformClick();
        }

        private void RaportView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var raport = raportView.GetRow(e.RowHandle) as RaportWysylekItem;


            // Only these six columns get icons; the other columns use default drawing.
            if (e.Column == colJpkV7)
            {
                SetColumnIcon(e, raport.JpkVAT7);
                return;
            }

            if (e.Column == colVat27)
            {
                SetColumnIcon(e, raport.Vat27);
                return;
            }

            if (e.Column == colVatEU)
            {
                SetColumnIcon(e, raport.VatEU);
                return;
            }

            if (e.Column == colVat9M)
            {
                SetColumnIcon(e, raport.Vat9M);
                return;
            }

            if (e.Column == colViuDo)
            {
                SetColumnIcon(e, raport.VIU_DO);
                return;
            }

            if (e.Column == colVat8)
            {
                SetColumnIcon(e, raport.VAT8);
                return;
            }
        }

        private void SetColumnIcon(RowCellCustomDrawEventArgs e, BoolDeklFlag boolDeklFlag)
        {
            e.DisplayText = string.Empty;
            // Draws background and borders with empty text, so the icon is painted on a blank
            // cell.
            e.DefaultDraw();
            var img = boolDeklFlag.GetImage();

            // Centres the image. With X=100, width 80 and a 16-px image, x = 100 + 40 - 8 = 132.
            var drawPoint = new Point((e.Bounds.Location.X + e.Bounds.Width / 2 - img.Width / 2), ((e.Bounds.Location.Y + e.Bounds.Height / 2 - img.Height / 2)));
            e.Cache.DrawImage(img, drawPoint);
        }
    }
}
