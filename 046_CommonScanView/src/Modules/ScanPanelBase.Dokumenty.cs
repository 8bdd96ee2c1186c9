/*
 * Runs the scan panel's ribbon commands, row context menu, record deletion, periodic status
 * refresh and document loading, all for the client in loginKnt. Every part works through the same
 * shared state: mainView, scanDataClassBindingSource and Context.DbSession. infoTimer starts
 * updateWorker, whose UpdatePanelInfo runs off the UI thread and marshals its label updates back.
 * SendDosuments clears the list and waits for program.ParamsLoaded. It then stops the timer and
 * fills the list through DoWork, DoWorkWWW or DoWorkFromEva in modal progress dialogs. Finally it
 * restarts the timer and rebinds the grid, and each loader builds its rows with GetScanData.
 */
using Common.Core.Items;
using Common.Core.View.Dialogs;
using Common.Core.View.Views;
using Common.Core.WindowsService;
using Common.Enums;
using Common.Scaning;
using Common.Scan.Helpers;
using Common.UI;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Utils;
using DalreFen.DaneFaktury;
using NHibernate.Linq;
using DalreFen.Logic.Property;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Common.Scan.View.Modules
{
    public partial class ScanPanelBase : BaseGridFkView
    {
        #region Items

        private void StartOcrItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Reloads loginKnt from the database so the Zczytuje check below sees the current
            // value rather than the one cached in the session.
            Context.DbSession.Refresh(loginKnt);

            if (loginKnt.Zczytuje)
            {
                CommonDialogs.MessageBoxInfo(MainLang.customer_get_currently_read);
                return;
            }

            try
            {
                // OCR is refused while the Windows service named by ContextApp.ServiceName is
                // running; any exception from this check lands in the catch below as an error box.
                if (ServiceTools.CheckStatusService(ContextApp.ServiceName) == StatusWinService.Running)
                {
                    CommonDialogs.MessageBoxInfo(Scan.Langs.Scan.msgInfo_6);
                    return;
                }

                Context.AddLog($"Włączono OCR na żądanie klienta " + loginKnt.PritenoLogin);

                var exec = new SpyService.Wrapper.ScanInvoiceWorkManual(Context.DbSession);
                var parameters = new ScanInvoiceOcrParams
                {
                    Klient = loginKnt
                };

                // The dialog runs exec.ScanOCR with the client in parameters, and the using block
                // disposes it once it closes.
                using (LoggerDialog dlg = new LoggerDialog("Proces OCR", exec.ScanOCR, parameters))
                {
                    dlg.ShowDialog();
                }

            }

            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void ItemScan_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Items without a Tag do nothing; otherwise the Tag is converted to the bool that Scan
            // receives.
            if (e.Item.Tag == null)
                return;

            new MainScanning(loginKnt, Context).Scan(Convert.ToBoolean(e.Item.Tag));
        }

        private void CopyFileItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ClientFileWrapper.CopyFile(Context, loginKnt, loginKnt.ScanSale, -1, false, "", false);
        }

        private void OpenClientDirItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (loginKnt == null)
                return;

            // Process.Start on a folder path opens it in the shell; a missing folder is reported
            // with its path in the no_directory message.
            if (Directory.Exists(loginKnt.FolderPath))
                Process.Start(loginKnt.FolderPath);
            else
                CommonDialogs.MessageBoxError(string.Format(MainLang.no_directory, loginKnt.FolderPath));
        }

        #endregion

        private void FakturyView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (!e.HitInfo.InRow)
                return;

            GridView view = (sender as GridView);
            // Focusing the clicked row makes later menu actions that read the focused row act on
            // the row under the mouse.
            view.FocusedRowHandle = e.HitInfo.RowHandle;
            var d = (ScanDataClass)mainView.GetRow(e.HitInfo.RowHandle);
            if (d == null) return;

            if (e.Menu == null)
                return;

            // The items in menu_items are reused on every popup, so a property one case does not
            // set keeps its value from the previous popup.
            for (int i = 0; i < menu_items.Count; i++)
            {
                switch (menu_items[i].Tag?.ToString())
                {
                    case "PoprawItem":
                    case "OpenPritenoItem":
                    case "StatusVat":
                        // A null flag is treated as unprocessed, as in the cases below.
                        menu_items[i].Enabled = d.DaneFaktury.PrzetworzonoPlik.GetValueOrDefault();
                        break;

                    case "NieprzetworzonyFlag":
                        // Enabled only when the document is processed and ID_Wpis is not -1; a
                        // processed row with ID_Wpis -1 leaves it disabled.
                        menu_items[i].Enabled = (d.DaneFaktury.PrzetworzonoPlik.GetValueOrDefault() && d.ID_Wpis != -1) ? true : false;
                        break;

                    case "NieKsiegowacItem":
                        menu_items[i].Enabled = true;
                        // Disabled only for processed documents not flagged NieKsiegowac; a
                        // processed flagged row stays enabled with caption msgInfo_8, and an
                        // unprocessed unflagged one gets msgInfo_9.
                        if (d.DaneFaktury.PrzetworzonoPlik.GetValueOrDefault() && !d.DaneFaktury.NieKsiegowac)
                        {
                            menu_items[i].Enabled = false;
                            break;
                        }

                        menu_items[i].Caption = d.DaneFaktury.NieKsiegowac ? Scan.Langs.Scan.msgInfo_8 : Scan.Langs.Scan.msgInfo_9;
                        break;

                    case "DownloadAgain":
                        // Shown only for documents that are not Local.
                        menu_items[i].Visible = !d.DaneFaktury.Local;
                        break;

                    case "RozliczKB":
                        // The == true comparison hides the item when IsRozliczKB is false or null;
                        // it also requires the row to be NIEROZLICZONY.
                        menu_items[i].Visible = rozliczenieKbCore.IsRozliczKB == true
                                                      && d.DaneFaktury.StatusRozlKB == StatusRozliczeniaKB.NIEROZLICZONY;
                        break;
                }
                ((DXSubMenuItem)e.Menu).Items.Add(menu_items[i]);
            }
        }

        protected List<ScanDataClass> GetSelectedRows()
        {
            List<ScanDataClass> data = new List<ScanDataClass>();
            // A multi-row selection takes priority over focus; with neither a selection nor a
            // focused row (handle > -1), the list is empty.
            if (mainView.SelectedRowsCount > 0)
            {
                foreach (int row in mainView.GetSelectedRows())
                    data.Add(mainView.GetRow(row) as ScanDataClass);
            }
            else if (mainView.FocusedRowHandle > -1)
                data.Add(mainView.GetFocusedRow() as ScanDataClass);

            return data;
        }

        private void SelectFocusedRow()
        {
            // Adds the focused row to the selection so a row that is only focused still counts as
            // selected in DeleteRekords.
            mainView.SelectRow(mainView.FocusedRowHandle);
        }

        private void DeleteRekords()
        {
            try
            {
                SelectFocusedRow();
                if (mainView.SelectedRowsCount < 1)
                {
                    CommonDialogs.MessageBoxInfo(MainLang.select_row_delete);
                    return;
                }

                // Nothing is read or deleted until the user confirms.
                if (CommonDialogs.MessageBoxYesNo(MainLang.delete_row_quest) == DialogResult.No)
                    return;

                int[] selectedRow = mainView.GetSelectedRows();
                List<ScanDataClass> data = new List<ScanDataClass>();
                foreach (int rowIndex in selectedRow)
                    data.Add(mainView.GetRow(rowIndex) as ScanDataClass);

                using (var trans = Context.DbSession.BeginTransaction())
                {
                    // The logged count covers every selected row, though only unprocessed ones are
                    // deleted below; with 5 selected and 2 processed, the log says 5 and 3 are
                    // removed.
                    Context.AddLog("Ilość dokumentów do usunięcia: " + data.Count);
                    foreach (ScanDataClass d in data.Where(x => !x.DaneFaktury.PrzetworzonoPlik.Value))
                    {
                        Context.DbSession.Delete(d.DaneFaktury);
                        // The grid row is removed together with its database record, inside the
                        // same transaction scope.
                        scanDataClassBindingSource.Remove(d);
                        Context.AddLog("Usunięto plik -> " + d.DaneFaktury.PdfName);
                    }

                    trans.Commit();
                }

                // The PDFs are removed only after the commit, so a failed delete or commit leaves
                // both the record and its file.
                foreach (ScanDataClass d in data.Where(x => !x.DaneFaktury.PrzetworzonoPlik.Value))
                    if (File.Exists(d.DaneFaktury.PdfName))
                        File.Delete(d.DaneFaktury.PdfName);

                mainView.RefreshData();
                // The message is shown even when every selected row was processed and nothing was
                // deleted.
                CommonDialogs.MessageBoxInfo(MainLang.rows_delete);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void UpdateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker thread, which is why UpdatePanelInfo marshals its
            // control updates.
            UpdatePanelInfo();
        }

        private void UpdateStatusBar(decimal avg)
        {
            // Both statystyka and stop_watch must exist; the caption then replaces the plain
            // working time set in UpdatePanelInfo with hours, minutes, IloscFakturWprowadzonych
            // and the average.
            if (statystyka != null)
            {
                if (stop_watch != null)
                {
                    czaspracyLabel.Caption = string.Format(Scan.Langs.Scan.msgInfo_11, stop_watch.Elapsed.Hours, stop_watch.Elapsed.Minutes, statystyka.IloscFakturWprowadzonych, avg);
                }
            }
        }

        private void UpdatePanelInfo()
        {
            try
            {
                // czaspracyLabel belongs to the UI thread, so off that thread the caption is set
                // through Invoke.
                if (ribbonStatusBar.InvokeRequired)
                {
                    ribbonStatusBar.Invoke(new MethodInvoker(delegate
                    {
                        czaspracyLabel.Caption = "Czas pracy: " + stop_watch.Elapsed.ToString(@"hh\:mm");
                    }));
                }
                else
                {
                    czaspracyLabel.Caption = "Czas pracy: " +
                                             stop_watch.Elapsed.ToString(@"hh\:mm");
                }

                var l = scanDataClassBindingSource.List.Cast<ScanDataClass>().ToList();
                // The average covers only processed documents not flagged NieKsiegowac.
                l = l.Where(y => y.DaneFaktury.PrzetworzonoPlik.Value && !y.DaneFaktury.NieKsiegowac).ToList();
                decimal avg = 0;

                // The count guard avoids dividing by zero, and avg stays 0 otherwise; for 80, 90
                // and 95 it is 265 / 3, rounded to 88.33.
                if (l.Count > 0)
                    avg = Math.Round(l.Sum(n => n.ProcentRozpoznania) / l.Count, 2);

                if (ribbon.InvokeRequired)
                {
                    // UpdateStatusBar touches controls, so it is marshalled to the UI thread like
                    // the label above.
                    this.Invoke(new MethodInvoker(delegate
                    {
                        UpdateStatusBar(avg);
                    }));
                }
                else
                {
                    UpdateStatusBar(avg);
                }

                // Without a client or an existing client folder, only the time and average are
                // refreshed.
                if (loginKnt == null)
                    return;
                if (!Directory.Exists(loginKnt.FolderPath))
                    return;

                string[] dirZakup = new string[0];
                string[] dirSprzedaz = new string[0];

                if (Directory.Exists(client_paths.ZakupPath.TmpDirFull))
                    dirZakup = Directory.GetFiles(client_paths.ZakupPath.TmpDirFull);
                // The sale temp folder is counted only for clients with ScanSale set.
                if (loginKnt.ScanSale && Directory.Exists(client_paths.SprzedazPath.TmpDirFull))
                    dirSprzedaz = Directory.GetFiles(client_paths.SprzedazPath.TmpDirFull);

                int czyUzupelnione = 0;
                // The status text appears only when both date edits have values; it combines the
                // waiting files (e.g. 3 purchase + 2 sale = 5) with the number of rows in the
                // list.
                if (edit_date_od.EditValue != null && edit_date_do.EditValue != null)
                {
                    czyUzupelnione = scanDataClassBindingSource.List.Count;
                    string msg = string.Format(Scan.Langs.Scan.msgInfo_12, (dirZakup.Length + dirSprzedaz.Length), czyUzupelnione);
                    SetStatusLab(msg);
                }
            }
            catch (Exception ex)
            {
                string error = ex.Message;
            }
        }

        private void InfoTimer_Tick(object sender, EventArgs e)
        {
            // Skipping busy ticks keeps refreshes from overlapping, since RunWorkerAsync throws on
            // a worker that is still running.
            if (!updateWorker.IsBusy)
                updateWorker.RunWorkerAsync();
        }

        private void FakturyView_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter opens the focused document through EditFaktura(false).
            if (e.KeyCode != Keys.Return)
                return;

            if (mainView.FocusedRowHandle > -1)
                EditFaktura(false);
        }

        protected ScanDataClass GetScanData(DaneFaktury df, Faktura f)
        {
            // Pairs the database record with its deserialized Faktura and takes the document date
            // from the Faktura.
            var d = new ScanDataClass
            {
                DaneFaktury = df,
                Faktura = f,
                DataDokumentu = f.Data.DataVal
            };

            // This is the hook through which subclasses attach the accounting-program document for
            // IdDokProgramFK; the base version only refreshes the view.
            LoadDocumentByID(d, df.IdDokProgramFK);

            return d;
        }

        protected virtual void LoadDocumentByID(ScanDataClass d, string id)
        {
            mainView.RefreshData();
        }

        protected void SendDosuments(bool download_local, bool download_remote, bool eva_download)
        {
            try
            {
                // The filter and list are cleared first so rows from an earlier load don't mix
                // with the new ones.
                mainView.ActiveFilterCriteria = null;

                scanDataClassBindingSource.Clear();

                if (updateWorker.IsBusy)
                    updateWorker.CancelAsync();

                // Polls every 500 ms, and the calling thread stays blocked until ParamsLoaded is
                // set.
                while (!program.ParamsLoaded)
                    Thread.Sleep(500);

                // The timer is stopped so the worker does not read the binding source while the
                // loaders fill it; it restarts after all sources have run.
                infoTimer.Stop();

                if (download_local)
                {
                    using (ProgressDialog2 dlg = new ProgressDialog2(DoWork))
                    {
                        dlg.ShowDialog();
                    }
                }

                if (download_remote)
                {
                    using (ProgressDialog2 dlg = new ProgressDialog2(DoWorkWWW))
                    {
                        dlg.ShowDialog();
                    }
                }

                // The Eva source needs a second confirmation from the user, even when eva_download
                // is true.
                if (eva_download && CommonDialogs.MessageBoxYesNo(Common.Scan.Langs.Scan.CzyNaPEwnoPobracDocZEva) == DialogResult.Yes)
                {
                    using (ProgressDialog2 dlg = new ProgressDialog2(DoWorkFromEva))
                    {
                        dlg.ShowDialog();
                    }
                }

                infoTimer.Start();
                SetStatusLab(Common.Scan.Langs.Scan.DokumentowNaLiscie + " " + scanDataClassBindingSource.Count.ToString());
                statystyka.IloscFakturDoWpr = scanDataClassBindingSource.Count;

                // Rebinding and filtering must happen on the grid's thread, so they go through
                // Invoke when needed.
                if (mainGrid.InvokeRequired)
                {
                    mainGrid.Invoke(new MethodInvoker(delegate
                    {
                        mainGrid.DataSource = scanDataClassBindingSource;
                        FilterData();
                    }));
                }
                else
                {
                    mainGrid.DataSource = scanDataClassBindingSource;
                    FilterData();
                }

                // Pushes any pending session changes to the database after loading.
                Context.DbSession.Flush();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void DoWork(ProgressDialog2 dlg, object obj)
        {
            // Progress and the wait cursor are set before the client check, so the dialog still
            // shows its first step when there is no client.
            dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Value | ProgressDialogFlag.Label) { Value = 0, Label = Common.Scan.Langs.Scan.ZaczynamDzialanie });

            Cursor.Current = Cursors.WaitCursor;

            if (loginKnt == null)
                return;

            // Selects this client's non-Remote documents whose scan date, compared by day, falls
            // within DataOd..DataDo inclusive.
            var fakturyList = Context.DbSession.Query<DaneFaktury>().Where(r => r.DataSkanowania.Date >= DataOd.Date && r.DataSkanowania.Date <= DataDo.Date
            && r.Kontrahent.ID == loginKnt.ID && r.DaneFakturyType != DaneFakturyType.Remote).ToList();
            if (tylko_niezatwierdzone == true)
                fakturyList = fakturyList.Where(x => !x.PrzetworzonoPlik.Value).ToList();

            List<int> pozycjeFakturList = new List<int>();
            if (fakturyList != null && fakturyList.Count > 0)
            {
                // One range query replaces a query per document: IDs 10, 15 and 40 fetch positions
                // for invoices 10..40, and Contains below marks only the loaded ones.
                int minInd = fakturyList.Min(x => x.ID);
                int maxInd = fakturyList.Max(x => x.ID);
                pozycjeFakturList = Context.DbSession.Query<PozycjeFaktury>().Where(x => x.Faktura.ID >= minInd && x.Faktura.ID <= maxInd).Select(x => x.Faktura.ID).ToList();
            }

            dlg.SetProgress(new ProgressItem(ProgressDialogFlag.MaximumValueChanged) { MaxValue = fakturyList.Count });

            int i = 0;
            foreach (var daneFaktury in fakturyList)
            {
                i++;

                // The label reads as item i of the total, e.g. 3 of 12.
                dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Value | ProgressDialogFlag.Label) { Value = i + 1, Label = string.Format(Scan.Langs.Scan.PobieranieDokLokalnie, i, fakturyList.Count) });

                // Records with empty Xml are counted in the progress but never added to the list.
                if (!String.IsNullOrEmpty(daneFaktury.Xml))
                {
                    var faktura = Faktura.DeserializeXml(daneFaktury.Xml);
                    var d = GetScanData(daneFaktury, faktura);
                    if (pozycjeFakturList != null && pozycjeFakturList.Contains(daneFaktury.ID))
                        d.IsPosition = true;
                    AddToSource(d);
                }
            }
            // Resets the bar for the next source before the dialog closes.
            dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Value | ProgressDialogFlag.Label) { Value = 0, Label = Common.Scan.Langs.Scan.PobieranieZBazyMeltalix });

            Thread.Sleep(200);

        }

        private void DoWorkWWW(ProgressDialog2 dlg, object obj)
        {
            try
            {
                // Download fills sh.Faktury, where each Key is the Faktura and each Value its
                // DaneFaktury, and every pair becomes a grid row.
                var sh = new ScanDownloaderHelper(loginKnt, Context);
                sh.Download(dlg, null);

                foreach (var x in sh.Faktury)
                    AddToSource(GetScanData(x.Value, x.Key));
            }
            catch (Exception ex)
            {
                // Download errors are shown here, so SendDosuments carries on with the remaining
                // sources.
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
