/*
 * Loads scanned invoices into the panel's grid and books them one at a time. There are three
 * download paths. Eva documents go through DoWorkFromEva, which hands each one to
 * AddInvoiceFromEva. KSeF documents come through KsefDownloaderHelper, and date-range downloads
 * come through ScanDownloaderHelper. Every loaded invoice passes through GetScanData and then
 * AddToSource, which sets the contractor status and adds the row on the grid's thread.
 * InitLoginParameters sets the per-login state the other methods read: program, loginKnt, the mode
 * flags and the statystyka row. CommitFvat then writes the edited invoice, updates that statistics
 * row in the same transaction and sends EDI XML for documents that are not local.
 */
using Common.Core.View.Dialogs;
using Common.Core.View.Views;
using Common.Scan.Classes;
using Common.Scan.Helpers;
using Common.Types;
using Telrivan.API.Items;
using DalreFen.DaneFaktury;
using Ksef.Logic;
using Meltalix.App;
using Meltalix.Business.ExternalApi;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Logic;
using Meltalix.Utils;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Common.CRM.Helpers;
using Common.UI;
using Meltalix.Lang;
using System.Diagnostics.Contracts;
using Common.Scan.View.Dialogs;

namespace Common.Scan.View.Modules
{
    public partial class ScanPanelBase : Common.Core.View.Views.BaseGridFkView
    {
        /// <summary>
        /// Runs as a ProgressDialog2 worker. It selects the logged-in contractor's Web_Scan
        /// documents scanned between DataOd and DataDo whose status is WebWaiting, WebIncorrect or
        /// WebProcessing, then downloads each one from Eva.
        /// </summary>
        private void DoWorkFromEva(Common.Core.View.Dialogs.ProgressDialog2 dlg, object obj)
        {
            try
            {
                dlg.SetProgress(new Common.Core.Items.ProgressItem(Common.Enums.ProgressDialogFlag.none) { Value = 0, Label = Common.Scan.Langs.Scan.ZaczynamDzialanie });

                List<DaneFaktury> list = Context.DbSession.Query<DaneFaktury>().Where(r => r.DataSkanowania >= DataOd && r.DataSkanowania <= DataDo && r.Kontrahent.ID == loginKnt.ID
                && r.DaneFakturyType == Common.Enums.DaneFakturyType.Web_Scan &&
                (r.Status == Common.Enums.DaneFakturyStatus.WebWaiting || r.Status == Common.Enums.DaneFakturyStatus.WebIncorrect || r.Status == Common.Enums.DaneFakturyStatus.WebProcessing)).ToList();

                if (tylko_niezatwierdzone)
                {
                    list = list.Where(x => x.Status != Common.Enums.DaneFakturyStatus.WebCorrected).ToList();
                }

                // Switches the dialog to a progress bar whose maximum is the document count. The
                // loop then reports i + 1, so three documents show 1, 2 and 3.
                dlg.SetProgress(new Common.Core.Items.ProgressItem(Common.Enums.ProgressDialogFlag.progressBar) { MaxValue = list.Count });


                // The cost rate is read once, so every document in this run is costed at the same
                // per-second value.
                decimal kosz_sek = Common.Core.Calculators.GetKosztPracyEvaSek(Context.DbSession);
                // One API client, logged in once, is reused for every download in the loop.
                var api = new EvaAPI(Context.Licencja.ServiceEvaUrl);
                api.Login(MobConstants.EvaApiUser, MobConstants.EvaApiPassword);

                for (int i = 0; i < list.Count; i++)
                {
                    dlg.SetProgress(new Common.Core.Items.ProgressItem(Common.Enums.ProgressDialogFlag.none) { Value = i + 1, Label = string.Format(Common.Scan.Langs.Scan.PobieranieDokLokalnie, i + 1, list.Count) });

                    AddInvoiceFromEva(list[i], api, kosz_sek);
                }

                dlg.SetProgress(new Common.Core.Items.ProgressItem(Common.Enums.ProgressDialogFlag.cancel) { Value = 0, Label = Common.Scan.Langs.Scan.PobieranieZBazyMeltalix });
            }
            catch (Exception e)
            {
                // An exception from any single document ends the whole loop here, so later
                // documents in the list are not tried in this run.
                UI.CommonDialogs.MessageBoxError(e);
            }
        }

        /// <summary>
        /// Each document gets its own transaction. If the download or deserialisation fails,
        /// nothing for this document is changed or committed, while documents handled earlier in
        /// the loop stay committed.
        /// </summary>
        private void AddInvoiceFromEva(DaneFaktury df, EvaAPI api, decimal kosz_sek)
        {            
            using (ITransaction iTransaction = Context.DbSession.BeginTransaction())
            {
                // The document changes only once the download has given a readable invoice, so a
                // failure leaves it unchanged in the shared session and in the Web_Scan query of
                // DoWorkFromEva for a later run.
                CorrectXmlModel corrXml = api.DownloadInvoiceImmediately(df.WebIndeks);
                Faktura faktura = Faktura.DeserializeXml(corrXml.CorrectXml);
                df.DaneFakturyType = Common.Enums.DaneFakturyType.Web_Invoice;
                df.Xml = corrXml.CorrectXml;
                // The numeric status from the response is cast straight into DaneFakturyStatus, so
                // its values are read as the enum's numbers.
                df.Status = (Common.Enums.DaneFakturyStatus)corrXml.Status;
                df.OcrTime = corrXml.OcrTime;
                df.WorkingTimeBySpr = corrXml.WorkingTime;
                // Adds to the cost already stored, so downloading the same document again
                // accumulates cost rather than replacing it.
                df.KosztPracowniczy += Common.Core.Calculators.PoliczKosztPracy(kosz_sek, corrXml.WorkingTime);

                // GetScanData pairs the stored record with the deserialised invoice. The row
                // reaches the grid before the update below is committed.
                AddToSource(GetScanData(df, faktura));

                Context.DbSession.Update(df);
                iTransaction.Commit();
            }
        }

        /// <summary>
        /// obj is cast to TypFakturyKsef, so the progress dialog must be started with that value as
        /// its state. Cancelling the date dialog returns before anything is downloaded.
        /// </summary>
        private void DoWorkKsef(Common.Core.View.Dialogs.ProgressDialog2 dlg, object obj)
        {
            
            try
            {
                TypFakturyKsef typ = (TypFakturyKsef)obj;

                Common.Core.View.Dialogs.DateRangeDialog dateRangeDialog = new Common.Core.View.Dialogs.DateRangeDialog();

                dateRangeDialog.SetDefault(this.DataOd, this.DataDo);

                if(dateRangeDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                KsefDownloaderHelper downloader = new KsefDownloaderHelper(loginKnt, Context);

                downloader.Download(dlg, dateRangeDialog.DateRange.Start, dateRangeDialog.DateRange.End, typ);

                // Each entry passes its Value first and its Key second to GetScanData, the same
                // order in which AddInvoiceFromEva passes the record and the invoice.
                foreach (var item in downloader.Faktury)
                {
                    AddToSource(GetScanData(item.Value, item.Key));
                }


            }
            catch (Exception e)
            {
                UI.CommonDialogs.MessageBoxError(e);
            }
        }

        /// <summary>
        /// Works like DoWorkKsef for scan documents, but with no try/catch, so exceptions go back
        /// to the caller running this worker.
        /// </summary>
        private void DownloadBrarotecWgDat(Common.Core.View.Dialogs.ProgressDialog2 dlg, object obj)
        {

            Common.Core.View.Dialogs.DateRangeDialog dateRangeDialog = new Common.Core.View.Dialogs.DateRangeDialog();

            dateRangeDialog.SetDefault(this.DataOd, this.DataDo);

            if (dateRangeDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The grid is cleared only after the range is confirmed, so cancelling keeps the
            // current list.
            scanDataClassBindingSource.Clear();

            ScanDownloaderHelper downloader = new ScanDownloaderHelper(loginKnt, Context);

            downloader.Download(dlg, dateRangeDialog.DateRange);

            foreach (var item in downloader.Faktury)
            {
                AddToSource(GetScanData(item.Value, item.Key));
            }
        }

        private void BarButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The dialog runs DownloadBrarotecWgDat and is disposed once it closes.
            using (Common.Core.View.Dialogs.ProgressDialog2 dlg = new Common.Core.View.Dialogs.ProgressDialog2(DownloadBrarotecWgDat))
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Called from another thread, it uses Invoke, which waits until the UI thread has set the
        /// text.
        /// </summary>
        private void SetStatusLab(string v)
        {
            if(statusLabel.InvokeRequired)
            {
                statusLabel.Invoke((MethodInvoker)(() => statusLabel.Text = v));
            }
            else
            {
                statusLabel.Text = v;
            }                        
           
        }

        private void AddToSource(ScanDataClass sdc)
        {
            // A contractor without FlagaNip is marked zagraniczny and skips the NIP lookup.
            if(!sdc.Faktura.Kontrahent.FlagaNip)
            {
                sdc.KontrahentStatus = (int)Common.Scan.KontrahentStatus.zagraniczny;
            }
            else
            {
                // Gives 1 when any contractor in program.KontrahenciList has the same NIP once
                // dashes are removed, otherwise 0. For example "123-456-78-90" matches
                // "1234567890". Only the list side is trimmed.
                sdc.KontrahentStatus = Convert.ToInt32(program.KontrahenciList.Count(q => q.NIP.Replace("-", "").Trim().Equals(sdc.Faktura.Kontrahent.NIP.Replace("-", ""))) > 0);
            }

            // Binding-source changes update the grid, so the Add is marshalled to the grid's
            // thread when needed.
            if (mainGrid.InvokeRequired)
            {
                mainGrid.Invoke((MethodInvoker)(() => scanDataClassBindingSource.Add(sdc)));
            }
            else
            {
                scanDataClassBindingSource.Add(sdc);
            }
        }

        /// <summary>
        /// Downloads the focused row's document again by its WebIndeks into its existing record.
        /// With no selected row it does nothing, and errors are shown to the user.
        /// </summary>
        private void DownloadFileAgain()
        {
            ScanDataClass selected = GetSelectedRow();
            if (selected == null)
            {
                return;
            }

            try
            {
                ScanDownloaderHelper downloader = new ScanDownloaderHelper(loginKnt, Context);

                downloader.DownloadOneInvoiceAgain(selected.DaneFaktury.WebIndeks, selected.DaneFaktury);
            }
            catch (Exception e)
            {
                CommonDialogs.MessageBoxError(e);
            }
        }

        protected void InitLoginParameters(LoginFkDialogResult opt)
        {
            // Per-login state is reset before the new login's options are applied.
            default_rejestr = String.Empty;
            alert_correction_show = false;
            program = opt.ProgramFK;

            this.correction_mode = opt.TrybPoprawiania;
            this.zakupSprzedazZlozony = opt.ZakupSprzedazZlozona;
            this.isEODMode = opt.EodMode;


            this.NIP_Firmy = program.Firma.NIP;
            // The contractor record is looked up by the firm's program name, and DoWorkFromEva
            // filters on its ID.
            this.loginKnt = Meltalix.DB.DataLoaders.GetClient(Context.DbSession, program.Firma.NazwaProgramFK);
            this.dodajSkanDoFK = opt.DodajSkanyDoFK;


            // Without a matching contractor the user is logged out, and the timers, statistics row
            // and document sending below never run.
            if (loginKnt == null)
            {
                CommonDialogs.MessageBoxInfo(Meltalix.Lang.MainLang.customer_no_database);
                LogoutFk();
                return;
            }

            string msg;
            // msg lists the missing client data and is shown between the two fixed texts before
            // logout.
            if (!KlientHelper.CheckClientMustBeParams(Context, opt.OkresRoboczy, loginKnt, out msg))
            {
                CommonDialogs.MessageBoxInfo(Meltalix.Lang.MainLang.AbyMocSieZalogowacUzupelnijNastepujaceDane + "\n" + msg + "\n" + Meltalix.Lang.MainLang.AbyMocSieZalogowacUzupelnijNastepujaceDane2);
                LogoutFk();
                return;
            }

            client_paths = new ClientMainPathGenerator(loginKnt);


            // The session stopwatch restarts from zero on each login.
            stop_watch.Reset();
            stop_watch.Start();

            logout_timer.Start();
            infoTimer.Start();

            edit_date_od.EditValue = opt.DataOd;
            edit_date_do.EditValue = opt.DataDo;

            okres_roboczy = opt.OkresRoboczy;
            rozliczenieKbCore.IsRozliczKB = opt.RozliczenieKB;
                                 
            // Read by DoWorkFromEva to drop WebCorrected documents.
            this.tylko_niezatwierdzone = opt.Niezatwierdzone;

            EnableDisableControls(false);

            // Creates the statistics row that CommitFvat later increments and saves.
            AddStatystykaItem();

            // Passes true for both of the first two flags, which the TWAIN and WIA buttons set one
            // at a time.
            SendDosuments(true, true, false);

            loginStatuaLabel.Caption = Common.Scan.Langs.Scan.Firma + " " + program.Firma.NazwaProgramFK + " [NIP: " + program.Firma.NIP + "]";

            if(isEODMode)
            {
                ShowInfoLabel("UWAGA - Tryb poprawiania + EOD aktywne");
            }

            if (opt.RozliczenieKB)
            {
                trybyLabel.Caption = "Tryb rozl. KB";
            }

            GetClientErrors();

            CheckFakturyOnline();
        }

        /// <summary>
        /// Saves one Statystyki row per login with zero counters and identical login and logout
        /// times. CommitFvat later moves CzasWylogowania forward on each commit.
        /// </summary>
        private void AddStatystykaItem()
        {
            using (ITransaction iTransaction = Context.DbSession.BeginTransaction())
            {
                statystyka = new Statystyki();
                statystyka.IloscFakturWprowadzonych = 0;
                statystyka.IloscFakturPoprawionych = 0;
                statystyka.Kontrahent = program.Firma.NIP;
                statystyka.User = Context.LoginUser.Name;
                statystyka.CzasLogowania = DateTime.Now;
                statystyka.CzasWylogowania = DateTime.Now;
                statystyka.Typ = Common.Enums.TypStatystyk.scan;
                Context.DbSession.Save(statystyka);
                iTransaction.Commit();
            }
        }

        

        public void CommitFvat(CommitFvatItem commit_item, string defaultRejestr, Stopwatch sw)
        {
            default_rejestr = defaultRejestr;
            // The stopwatch is stopped first, so every use of sw.Elapsed below sees the same
            // value.
            sw.Stop();


            ScanDataClass scdc = commit_item.Data;

            this.scanViewerSettings = commit_item.ScanViewerSettings;


            using (ITransaction iTransaction = Context.DbSession.BeginTransaction())
            {
                // A not-booked document only changes its flags and status. Its XML, time counters,
                // statistics counts and grid focus stay as they were.
                if (commit_item.NieDoKsiegowania)
                {
                    scdc.DaneFaktury.NieKsiegowac = true;
                    scdc.DaneFaktury.Status = Common.Enums.DaneFakturyStatus.WebNotBooked;
                    scdc.DaneFaktury.PrzetworzonoPlik = true;
                }
                else
                {
                    // The XML held before this commit is copied into NewXml, and Xml then receives
                    // the serialised edited invoice.
                    scdc.DaneFaktury.NewXml = scdc.DaneFaktury.Xml;
                    scdc.DaneFaktury.Xml = Faktura.SerializeObject(commit_item.FaktutaNew);

                    // Correction mode records the correcting user's ID and time. Normal mode
                    // records the approver's name and time, and each mode increments its own
                    // statistics counter.
                    if (this.correction_mode)
                    {
                        scdc.DaneFaktury.Status = Common.Enums.DaneFakturyStatus.Corrected;
                        scdc.DaneFaktury.Poprawil = Context.LoginUser.ID;
                        scdc.DaneFaktury.DataPoprawienia = DateTime.Now;

                        // Elapsed time is stored in whole milliseconds, so 1.5 s becomes 1500.
                        scdc.DaneFaktury.CzasPoprawiania = Convert.ToInt32(sw.Elapsed.TotalMilliseconds);
                        statystyka.IloscFakturPoprawionych = statystyka.IloscFakturPoprawionych + 1;

                        if (this.isEODMode)
                        {
                            // An EOD status that is already set is kept, and only an empty one
                            // becomes Poprawiona.
                            if(scdc.DaneFaktury.StatusEOD == null)
                            {
                                scdc.DaneFaktury.StatusEOD = EODStatus.Poprawiona;
                            }
                        }
                    }
                    else
                    {
                        // A document already Corrected becomes WebCorrected2 when approved, and
                        // any other document becomes WebCorrected.
                        scdc.DaneFaktury.Status = (scdc.DaneFaktury.Status == Common.Enums.DaneFakturyStatus.Corrected) ? Common.Enums.DaneFakturyStatus.WebCorrected2 : Common.Enums.DaneFakturyStatus.WebCorrected;
                        scdc.DaneFaktury.Zatwierdzil = Context.LoginUser.Name;
                        scdc.DaneFaktury.DataZatwierdzenia = DateTime.Now;
                        scdc.DaneFaktury.CzasWprowadzenia = Convert.ToInt32(sw.Elapsed.TotalMilliseconds);
                        statystyka.IloscFakturWprowadzonych = statystyka.IloscFakturWprowadzonych + 1;
                    }
                    scdc.Faktura = commit_item.FaktutaNew;
                    scdc.KontrahentStatus = (int)Common.Scan.KontrahentStatus.ok;

                    if (Context.LoginUser != null)
                    {
                        scdc.DaneFaktury.User = Context.LoginUser;
                    }
                    statystyka.EfektywnyCzasPracy = AddEfektywnyCzasPracy(sw.Elapsed);
                    // Moves focus one row forward unless the handle already equals RowCount.
                    if (mainView.FocusedRowHandle != mainView.RowCount)
                    {
                        mainView.FocusedRowHandle++;
                    }
                }
                // The logout time is refreshed on every commit, including not-booked ones.
                statystyka.CzasWylogowania = DateTime.Now;
                Context.DbSession.Update(scdc.DaneFaktury);
                Context.DbSession.Update(statystyka);

                // The document and the statistics row are committed together in one transaction.
                iTransaction.Commit();
            }

            if (this.isEODMode)
            {
                // Runs after the commit, so the EOD scheme dialog sees the saved record. It opens
                // for any record with status Poprawiona, including one set by an earlier commit.
                if (scdc.DaneFaktury.StatusEOD == EODStatus.Poprawiona)
                {
                    DodajSchematAkceptacjiEOD(scdc.DaneFaktury);
                }
            }

            if (commit_item.Edit)
            {
                UI.CommonDialogs.MessageBoxInfo(Common.Scan.Langs.Scan.ZmienionoDaneFaktury);
            }
            // EDI XML is sent only for documents that are not local. A send error is shown, but
            // the database commit above has already happened.
            try
            {
                if (!scdc.DaneFaktury.Local)
                {
                    SendEdiXml(commit_item.EdiXML, scdc.DaneFaktury.WebIndeks);
                }
            }
            catch(Exception e)
            {
                UI.CommonDialogs.MessageBoxError(e);
            }
        }

        private void DodajSchematAkceptacjiEOD(DaneFaktury df)
        {
            // The dialog runs modally with this panel's Context.
            PrzypiszSchematEODDialog dlg = new Dialogs.PrzypiszSchematEODDialog(df);
            dlg.Context = this.Context;
            dlg.ShowDialog();
        }

        /// <summary>
        /// Starting at the focused row, moves focus through the rows and opens the editor on the
        /// first one whose file is not yet processed. When none qualifies, focus ends on the last
        /// row.
        /// </summary>
        private void OpenNext()
        {
            int selected_row = mainView.FocusedRowHandle;

            // A negative handle, or a handle equal to RowCount, means there is no data row to
            // start from.
            if (selected_row < 0 || selected_row == mainView.RowCount)
            {
                return;
            }

            for (int i = selected_row; i < mainView.RowCount; i++)
            {
                var dc = mainView.GetRow(i) as ScanDataClass;
                mainView.FocusedRowHandle = i;

                if (dc != null && !dc.DaneFaktury.PrzetworzonoPlik.Value)
                {
                    EditFaktura(false);
                    break;
                }
            }
        }


        private void NotatkaItem_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Closing the popup with no value leaves the note untouched.
            if (e.Value == null)
            {
                return;
            }

            try
            {
                // The transaction is opened before the selection check. Returning without a row
                // disposes it uncommitted, and any error is ignored.
                using (ITransaction iTransaction = Context.DbSession.BeginTransaction())
                {
                    ScanDataClass dataClass = GetSelectedRow();
                    if (dataClass == null)
                    {
                        return;
                    }

                    dataClass.DaneFaktury.Notatka = e.Value.ToString();

                    Context.DbSession.Update(dataClass.DaneFaktury);

                    iTransaction.Commit();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Same flow as NotatkaItem_CloseUp, but it writes NotatkaSerwisowa.
        /// </summary>
        private void NotatkaSerwEdit_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            try
            {
                using (ITransaction iTransaction = Context.DbSession.BeginTransaction())
                {
                    ScanDataClass dataClass = GetSelectedRow();
                    if (dataClass == null)
                    {
                        return;
                    }

                    dataClass.DaneFaktury.NotatkaSerwisowa = e.Value.ToString();

                    Context.DbSession.Update(dataClass.DaneFaktury);

                    iTransaction.Commit();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Returns the running total as a TimeSpan string, for example "01:00:00" plus 30 s gives
        /// "01:00:30". With no statistics row it returns "00:00:00".
        /// </summary>
        private string AddEfektywnyCzasPracy(TimeSpan time)
        {
            if (statystyka == null)
            {
                return TimeSpan.Zero.ToString();
            }

            if (String.IsNullOrEmpty(statystyka.EfektywnyCzasPracy))
            {
                return time.ToString();
            }

            TimeSpan pracy = TimeSpan.Parse(statystyka.EfektywnyCzasPracy);

            return (pracy += time).ToString();
        }

        /// <summary>
        /// The base class returns an empty string, and derived panels override it.
        /// </summary>
        protected virtual string GetRejestrString(object id_rvat)
        {
            return String.Empty;
        }

        /// <summary>
        /// Starts the asynchronous scan-data update without waiting for it. Only exceptions thrown
        /// while starting the call are caught, and they are ignored.
        /// </summary>
        protected void SendEdiXml(string xml, string id)
        {
            try
            {
                soap.Service.updateScanDataAsync(soap.GetSessionKey(), Meltalix.Business.ContextApp.API_KEY, id, xml, string.Empty);
            }
            catch
            {

            }
        }

        private void FakturyView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Negative handles are not data rows and are ignored.
            if (e.RowHandle < 0)
            {
                return;
            }

            // Only a left double-click opens the editor.
            if (e.Clicks == 2 && e.Button == MouseButtons.Left)
            {
                EditFaktura(false);
            }
        }


        private void TwainScanItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendDosuments(true, false, false);
        }

        private void WiaScanItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SendDosuments(false, true, false);
        }


        private void BarButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void BarButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void FakturyGrid_FocusedViewChanged(object sender, DevExpress.XtraGrid.ViewFocusEventArgs e)
        {
            if (e.PreviousView == null)
            {
                return;
            }
            // Closes the active editor and posts the current row of the view losing focus, so
            // pending cell edits reach the data.
            e.PreviousView.CloseEditor();
            (e.PreviousView as DevExpress.XtraGrid.Views.Base.ColumnView).UpdateCurrentRow();
        }      

        virtual protected void SelectAll()
        {
            mainView.SelectAll();
        }

        /// <summary>
        /// Ctrl+A, Ctrl+L and Ctrl+R run their actions. The key is still passed to the base method,
        /// so default handling also takes place.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.A))
            {
                SelectAll();
            }
            else if(keyData == (Keys.Control | Keys.L))
            {
                DokumentNieKsięgowalnyToolStripMenuItem_Click(null, new EventArgs());
            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                RozliczKBDo();
            }

            // Any key reaching this method restarts logout_timer while it runs, so keyboard
            // activity resets it.
            if (logout_timer?.IsRunning ?? false)
            {
                logout_timer.Restart();
            }
  

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FakturyView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView View = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            // Only the focused row is painted light gray, and other rows keep their default
            // appearance.
            if (e.RowHandle == View.FocusedRowHandle)
                e.Appearance.BackColor = System.Drawing.Color.LightGray;
        }

        private void BarButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

    }
}
