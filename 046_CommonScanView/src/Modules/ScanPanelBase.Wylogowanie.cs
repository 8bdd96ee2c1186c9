/*
 * Ends an FK session in the scan panel and handles several toolbar and grid events. On logout, the
 * timers are stopped and the session statistics are saved in a database transaction. The bound
 * scan data and captions are then cleared, Wyloguj is called on program, and the update worker is
 * asked to cancel before the base logout runs. Bulk export accepts only rows with the
 * CheckedChanged status, asks for confirmation, runs the export dialog and reloads rows that
 * received an FK document id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common.Core;
using Common.Core.View.Views;
using Common.Enums;
using Common.Functions;
using Common.IOHelper;
using Common.Priteno.Classes;
using Common.Scan.Langs;
using Common.Scan.View.Dialogs;
using Common.Settings;
using Common.UI;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Logic;
using NHibernate;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate.Criterion;

namespace Common.Scan.View.Modules
{
    public partial class ScanPanelBase : BaseGridFkView
    {
        private void SaveStats()
        {
            // With no statistics record for the session there is nothing to save.
            if (statystyka == null)
            {
                return;
            }
            try
            {
                // The logout time, labour cost and count of unapproved invoices are set inside a
                // transaction on the context's session and committed together.
                using (var tx = Context.DbSession.BeginTransaction())
                {
                    statystyka.CzasWylogowania = DateTime.Now;
                    // The duration is passed as ticks, at 10,000,000 per second: a login at 08:00
                    // and logout at 16:00 gives 28,800 s, or 288,000,000,000 ticks.
                    var pracaIloscTicks = (statystyka.CzasWylogowania - statystyka.CzasLogowania).Ticks;
                    statystyka.KosztPracowniczy = Calculators.PoliczKosztPracy(Context.Vars.KosztPracowniczySek, pracaIloscTicks);
                    statystyka.IloscFakturDoWpr = GetNiezatwierdzone();
                    tx.Commit();
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void LogoutFk()
        {
            // Timers are stopped before any session state is cleared.
            stop_watch?.Stop();

            if (logout_timer != null)
            {
                logout_timer.Stop();
                logout_timer.Reset();
            }

            infoTimer?.Stop();

            // Must run before statystyka is set to null on the next line, or nothing is saved.
            SaveStats();

            statystyka = null;
            loginKnt = null;
            scanDataClassBindingSource.Clear();
            mainGrid.DataSource = null;

            dodajSkanDoFK = false;
            rozliczenieKbCore.Close();
            trybyLabel.Caption = string.Empty;
            EnableDisableControls(true);
            // Without a program the method returns here, so the captions, worker cancellation and
            // base.LogoutFk are skipped.
            if (program == null) return;
            program.Wyloguj();
            program = null;
            loginStatuaLabel.Caption = Langs.Scan.ZalogujDoFK;
            czaspracyLabel.Caption = Langs.Scan.CzasPracy + " ------";

            // CancelAsync only requests cancellation, which the worker has to observe itself.
            if (updateWorker.IsBusy)
            {
                 updateWorker.CancelAsync();
            }

            base.LogoutFk();
        }

        /// <summary>
        /// Builds two CRLF-ended lines: the public property names, then their values, each joined
        /// by ", ". Values are written unquoted, and nulls become empty: A=1, B=null gives "A, B"
        /// and "1, ".
        /// </summary>
        protected string ToCSV(object df)
        {
            var csv = "";
            var properties = df.GetType().GetProperties();
            csv += String.Join(", ",
                        properties.Select(prop => prop.Name)) + "\r\n";
            csv += String.Join(", ",
                         properties.Select(prop => prop.GetValue(df, null)?.ToString() ?? "")) + "\r\n";
            return csv;
        }

        private void StatusCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        private void BarButtonItem8_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendDosuments(true, true, true);
        }

        private void SearchEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Clearing the text and giving the column an empty ColumnFilterInfo removes the search
            // filter.
            searchEdit.Text = string.Empty;
            colSearch.FilterInfo = new ColumnFilterInfo();
        }

        private void ExportToFk_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = GetSelectedRows();

            if (selected.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_docs_to_move);
                return;
            }

            // A null status is read as the enum's default value, so such rows are checked against
            // CheckedChanged like any other.
            if (selected.Any(z => z.DaneFaktury.Status.GetValueOrDefault() != DaneFakturyStatus.CheckedChanged))
            {
                CommonDialogs.MessageBoxInfo("Funkcja umożliwia hurtowe zatwierdzanie dokumentów ze statusem \"Poprawiony\". Aby kontunuować, zaznacz tylko dokumenty z tym statusem.");
                return;
            }

            if (CommonDialogs.MessageBoxYesNo("Faktury zostaną zatwierdzone i przeniesione do FK. Czy na pewno chcesz zaksięgować zaznaczone dokumenty?") == DialogResult.No)
            {
                return;
            }

            var invoiceExportWorker = new ExportInvoicesToFKDialog(selected, program, null)
            {
                Context = Context
            };
            invoiceExportWorker.ShowDialog();

            // After the dialog closes, rows that now carry an FK document id are reloaded by that
            // id. The rest are left as they were.
            foreach (var item in selected)
            {
                if (!string.IsNullOrEmpty(item.DaneFaktury.IdDokProgramFK))
                {
                    LoadDocumentByID(item, item.DaneFaktury.IdDokProgramFK);
                }
            }

            mainGrid.RefreshDataSource();
        }

        private void CheckFakturyOnline()
        {
            try
            {
                // A session key is fetched on every call. Only the count in the first returned
                // entry for the logged-in contractor's NIP is read.
                var sk = soap.GetSessionKey();
                var params0 = soap.Service.getInvoicesInfo(sk, ContextApp.API_KEY, loginKnt.NIP, out _);
                if (params0.Length == 0) return;
                int iloscNiezatwierdzonychFaktur = Convert.ToInt32(params0[0].count);
                if (iloscNiezatwierdzonychFaktur > 0)
                {
                    CommonDialogs.MessageBoxInfo("Masz niezaksięgowane faktury online. Aby je zaksięgować, przejdź do Platforma online->Faktury online");
                }
            }
            catch (Exception e)
            {
                // Failures are logged, not shown to the user.
                Context.AddLogEx("Skany->CheckFakturyOnline", e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then defers to the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
