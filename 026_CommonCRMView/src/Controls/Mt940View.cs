/*
 * A WinForms view for one contractor's MT940 bank-statement service: it toggles the service,
 * generates a consent link, imports and deletes bank accounts, and picks a download schedule.
 * LoadControl fills the bindings and then calls InitValues, which copies the Kontrahent fields
 * into the editors. The buttons call the Mt940 API and write their changes to Kontrahent at once,
 * each in its own database transaction. The auto-download flag and the schedule are written back
 * only in SaveControl.
 */
namespace Common.CRM.View.Controls
{
    using Common.CRM.Helpers;
    using Common.CRM.View.Dialogs;
    using Common.CRM.View.Properties;
    using Common.Types;
    using Common.UI;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout.Utils;
    using Meltalix.DB;
    using Meltalix.DB.Model;
    using Mt940.Api;
    using Mt940.Models.Responses;
    using NHibernate;
    using System;
    using System.Linq;
    using System.Windows.Forms;


    public partial class Mt940View : BaseView
    {
        public override string ViewName => "MT940";

        public Mt940View()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shows or hides the link editor, the generate-link button and the fetch-accounts button.
        /// The button's Tag records what the next click will do: 1 means enable and 0 means
        /// disable.
        /// </summary>
        private void EnableMt940(bool enable)
        {
            LayoutVisibility visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
            this.layoutControlItem1.Visibility = visibility;
            this.layoutControlItem2.Visibility = visibility;
            this.layoutControlItem5.Visibility = visibility;
            if (enable)
            {
                this.enableMt940EnableBtn.Text = "Wyłącz MT940";
                this.enableMt940EnableBtn.Tag = 0;
                return;
            }
            this.enableMt940EnableBtn.Text = "Włącz MT940";
            this.enableMt940EnableBtn.Tag = 1;
        }

        private void SetStatus(bool enable)
        {
            this.statusMt940Edit.Text = enable ? "Usługa włączona" : "Usługa wyłączona";
        }

        public override void LoadControl()
        {
            base.LoadControl();
            // The global Context.Mt940.Enable switch gates this screen. When it is off, the toggle
            // button and the Api Id box are disabled and auto-download stays read-only, whatever
            // the contractor's own flag says.
            this.enableMt940EnableBtn.Enabled = Context.Mt940.Enable;
            this.mt940ApiIdEdit.Enabled = Context.Mt940.Enable;
            this.autoDownloadCheck.Properties.ReadOnly = !Context.Mt940.Enable;
            this.kontoMt940BindingSource.DataSource = this.Kontrahent.KontaMt940;
            // Only schedules of type Mt940 are offered. harmonogramEdit stores the ID as its
            // value, and SaveControl maps it back to the Harmonogram row.
            this.harmonogramBindingSource.DataSource = Context.DbSession.Query<Harmonogram>().Where(h => h.TypHarmonogramu == TypHarmonogramu.Mt940).ToList();
            this.InitValues();
        }

        private void InitValues()
        {
            SetStatus(this.Kontrahent.Mt940Enable);
            EnableMt940(this.Kontrahent.Mt940Enable);
            this.mt940ApiIdEdit.Text = this.Kontrahent.Mt940ApiId;
            this.mt940LinkEdit.Text = this.Kontrahent.Mt940LinkDoZgod;
            // Setting Checked fires AutoDownloadCheck_CheckedChanged when the value changes. That
            // happens before the schedule is assigned below, so the handler cannot clear a loaded
            // schedule.
            this.autoDownloadCheck.Checked = this.Kontrahent.Mt940AutoDownload;
            if (this.Kontrahent.Mt940Harmonogram != null)
            {
                this.harmonogramEdit.EditValue = this.Kontrahent.Mt940Harmonogram.ID;
            }
        }

        private void EnableMt940EnableBtn_Click(object sender, EventArgs e)
        {

            // Convert.ToInt32 accepts both the string "1" set by the designer and the int values
            // set by EnableMt940.
            bool enable = Convert.ToInt32(this.enableMt940EnableBtn.Tag) == 1;
            this.autoDownloadCheck.Properties.ReadOnly = !enable;
            // Enabling needs an Api Id to check against the API; disabling does not.
            if (enable && String.IsNullOrEmpty(this.mt940ApiIdEdit.Text))
            {
                CommonDialogs.MessageBoxInfo("Wpisz API Id");
                return;
            }

            if (CommonDialogs.MessageBoxYesNo(Convert.ToInt32(this.enableMt940EnableBtn.Tag) == 0 ? "Czy na pewno chcesz wyłączyć MT940?" : "Czy na pewno chcesz włączyć MT940?") == DialogResult.No)
            {
                return;
            }


            // Both branches end with Update and Commit. On the enable path, ConnectToApi handles
            // its own exceptions, so the commit still runs after a failed API call.
            using (ITransaction tran = Context.DbSession.BeginTransaction())
            {
                if (enable)
                {
                    this.ConnectToApi();
                }
                else
                {
                    this.Kontrahent.Mt940Enable = false;
                    // Disabling also forgets the Api Id and the consent link, so enabling again
                    // needs the Api Id typed in again.
                    this.Kontrahent.Mt940ApiId = String.Empty;
                    this.Kontrahent.Mt940LinkDoZgod = String.Empty;
                    SetStatus(false);
                    EnableMt940(false);
                }
                Context.DbSession.Update(this.Kontrahent);
                tran.Commit();
            }
        }

        private void ConnectToApi()
        {
            try
            {
                string status = ApiInstance.GetMt940Service().ClientApiIdCheck(Context.Mt940.KluczBiura, this.mt940ApiIdEdit.Text);
                // Only the exact status "OK" enables the service. The typed Api Id is stored
                // either way. For example, a status of "ERROR" leaves Mt940Enable false and keeps
                // the controls hidden.
                this.Kontrahent.Mt940Enable = status == "OK";
                this.Kontrahent.Mt940ApiId = this.mt940ApiIdEdit.Text;
                SetStatus(this.Kontrahent.Mt940Enable);
                EnableMt940(this.Kontrahent.Mt940Enable);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Dialogs.Mt940KlientEmailDialog dialog = new Dialogs.Mt940KlientEmailDialog(this.Kontrahent.Email) { Context = this.Context };
                // If the email dialog is cancelled, the method returns before the waiter is shown,
                // so no close is needed.
                if (dialog.ShowDialog() != DialogResult.OK) return;
                Context.ShowWaiter("Generowanie linków", "Proszę czekać");
                // The link is built from the stored Mt940ApiId, not from the editor text, so the
                // service must have been enabled before.
                string link = ApiInstance.GetMt940Service().GenerateLink(this.Kontrahent.Mt940ApiId, dialog.Email);
                using (ITransaction tran = Context.DbSession.BeginTransaction())
                {
                    this.mt940LinkEdit.Text = link;
                    this.Kontrahent.Mt940LinkDoZgod = link;
                    Context.DbSession.Update(this.Kontrahent);
                    tran.Commit();

                }
                Context.CloseWaiter();
            }
            catch (Exception ex)
            {
                // The waiter is closed in the catch as well, so a failing API call or commit does
                // not leave it open.
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                Context.ShowWaiter("Pobieranie listy kont", "Proszę czekać");
                GetAccountsResponse response = ApiInstance.GetMt940Service().GetClientAccount(this.Kontrahent.Mt940ApiId);
                Context.CloseWaiter();
                // An empty account list ends the flow before the selection dialog opens.
                if (response.Accounts.Count == 0)
                {
                    CommonDialogs.MessageBoxInfo("Brak kont bankowych");
                    return;
                }
                Dialogs.Mt940KontaDialog dialog = new Dialogs.Mt940KontaDialog(response) { Context = this.Context };
                if (dialog.ShowDialog() != DialogResult.OK) return;
                Mt940AccountCreator creator = new Helpers.Mt940AccountCreator(this.Context);
                // The grid is rebound to whatever UtworzKonta returns for the accounts chosen in
                // the dialog.
                this.kontoMt940BindingSource.DataSource = creator.UtworzKonta(this.Kontrahent, dialog.Konta);
            }
            catch (Exception ex)
            {
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void DeleteBtn_Click(object sender, EventArgs e)
        {
            // Selection count is only a guard. The account that is deleted is the focused row.
            if (this.kontaView.SelectedRowsCount == 0)
            {
                return;
            }

            if (CommonDialogs.MessageBoxYesNo("Czy na pewno chcesz uzunąć wybrane konto?") == DialogResult.No)
            {
                return;
            }

            KontoMt940 konto = this.kontaView.GetFocusedRow() as KontoMt940;
            using (ITransaction tran = Context.DbSession.BeginTransaction())
            {
                // The row is removed from the binding source only after the commit, so a failed
                // delete leaves the grid unchanged.
                Context.DbSession.Delete(konto);
                tran.Commit();
                this.kontoMt940BindingSource.Remove(konto);
            }
            this.kontaView.RefreshData();

        }

        private void EditKontoMt940()
        {
            KontoMt940 konto = this.kontaView.GetFocusedRow() as KontoMt940;
            if (konto is null)
            {
                return;
            }
            Dialogs.KontoMt940OptionsDialog dialog = new Dialogs.KontoMt940OptionsDialog(konto) { Context = this.Context };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            // The grid is refreshed only when the dialog returns OK.
            this.kontaView.RefreshData();
        }



        private void KontaView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Only a left double-click opens the account options. Single clicks just move focus.
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                this.EditKontoMt940();
            }
        }



        private void AutoDownloadCheck_CheckedChanged(object sender, EventArgs e)
        {
            // A schedule can only be chosen while auto-download is on. Turning it off clears the
            // choice, so SaveControl then stores no schedule.
            harmonogramEdit.Properties.ReadOnly = !autoDownloadCheck.Checked;
            if (!autoDownloadCheck.Checked)
            {
                harmonogramEdit.EditValue = null;
            }
        }

        public override void SaveControl()
        {
            base.SaveControl();
            this.Kontrahent.Mt940AutoDownload = this.autoDownloadCheck.Checked;
            // GetSelectedDataRow gives the Harmonogram object behind the chosen ID. With no choice
            // the cast yields null, which clears the contractor's schedule.
            this.Kontrahent.Mt940Harmonogram = this.harmonogramEdit.GetSelectedDataRow() as Harmonogram;
        }
    }
}
