/*
 * Shows client records (Kontrahenci) in a checkbox-select grid and runs the office's actions on
 * them. GetData loads the list that matches the filter combo and binds it to
 * kontrahenciBindingSource. Four selection helpers turn grid rows into entities, and they differ
 * in whether they fall back to the focused row. Actions open a dialog, write through the shared
 * contextApp.DbSession inside a transaction, then refresh the grid. Bulk updates and serial
 * operations run inside progress dialogs. The context menu is built once in CreateMenuItems and
 * filtered per row in ShowMenu by each item's Tag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.CRM.Helpers;
using Common.CRM.Items;
using Common.CRM.PdfFormItems;
using Common.CRM.View.Dialogs;
using Common.CRM.View.Reports;
using Common.Synchronizacja.Interfaces;
using Common.CRM.Langs;
using Common.Core.View.Controls;
using Common.Enums;

using Common.Types;
using Common.UI;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate;

using BIRService;
using Common.Core.View.Dialogs;

namespace Common.CRM.View.Controls
{
    public partial class TeczkiKlientowView : BaseGridView
    {
        public TeczkiKlientowView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the grid for the current filter. Index 0 and -1 (nothing picked) read every
        /// Kontrahenci row straight from the session; indexes 1 to 3 go through
        /// DataLoaders.LoadKontrahenci with the flag pairs shown, in the same order as the combo
        /// entries. An index outside -1..3 leaves items null, so the grid is bound to null.
        /// </summary>
        public void GetData()
        {
            List<Kontrahenci> items=null;
            switch (activeFiltrEdit.SelectedIndex) {
                case -1:
                case 0:
                    items= this.contextApp.DbSession.Query<Kontrahenci>().ToList();
                    break;
                case 1:
                    items = DataLoaders.LoadKontrahenci(contextApp.DbSession, true, false, TypPodmiotuDB.Wszystkierodzaje);
                    break;
                case 2:
                    items = DataLoaders.LoadKontrahenci(contextApp.DbSession, false, false, TypPodmiotuDB.Wszystkierodzaje);
                    break;
                case 3:
                    items = DataLoaders.LoadKontrahenci(contextApp.DbSession, true, true, TypPodmiotuDB.Wszystkierodzaje);
                    break;
            }

            // Empties the previously bound list before the new one replaces it as DataSource.
            kontrahenciBindingSource.Clear();
            kontrahenciBindingSource.DataSource = items;
        }

        /// <summary>
        /// Returns the focused client, or null when no data row is focused. Because the auto filter
        /// row is shown, focusing it also gives a negative handle and so null.
        /// </summary>
        Kontrahenci SelectedKnt()
        {
            if (mainView.FocusedRowHandle < 0)
            {
                return null;
            }
            else
            {
                return mainView.GetFocusedRow() as Kontrahenci;
            }
        }

        /// <summary>
        /// Returns the checked rows that are clients. Only when nothing is checked does it fall
        /// back to the focused row, so a focused but unchecked row is ignored once any row is
        /// checked.
        /// </summary>
        List<Kontrahenci> SelectedKnts()
        {
            List<Kontrahenci> knts = new List<Kontrahenci>();
            var rows = mainView.GetSelectedRows();
            if (rows.Length==0 && mainView.FocusedRowHandle>-1) {
                knts.Add((mainView.GetRow(mainView.FocusedRowHandle) as Kontrahenci));
            }
            foreach (var row in rows)
            {
                if (mainView.GetRow(row) is Kontrahenci knt)
                    knts.Add(knt);
            }
            return knts;
        }

        /// <summary>
        /// Progress-dialog worker that re-reads each client in p, which must be an
        /// UpdateKlientParamItem; any other object makes the cast throw. One failing client does
        /// not stop the loop, and every outcome is written to the dialog's log.
        /// </summary>
        public void UpdateClients(IProgress<Core.Items.ProgressItem> progress, object p)
        {
            var param = (UpdateKlientParamItem)p;
            if (progress != null)
            {
                // The first report sets the bar's maximum to the client count, so each later Value
                // = i moves it. For example, 3 clients give a maximum of 3 and values 0, 1, 2.
                progress.Report(new Core.Items.ProgressItem(Enums.ProgressDialogFlag.CalculateMaxValue)
                {
                    MaxValue = param.Klienci.Count
                });
            }
            // One registry search client is created per run and shared by every client in the
            // loop.
            var api = new BIRSearchService(ContextApp.GusApiKey, true);
            for (var i = 0; i < param.Klienci.Count; i++)
            {
                if (progress != null)
                {
                    progress.Report(new Core.Items.ProgressItem(Enums.ProgressDialogFlag.ShowLog)
                    {
                        Value = i,
                        Label = "Aktualizowanie klienta " + param.Klienci[i].PritenoLogin
                    });
                }

                // The company is switched by each client's PritenoLogin. Only after a successful
                // switch is the client re-read from the bookkeeping system. If the switch fails,
                // only the error line is logged, and the register download is skipped as well.
                if (param.Program.ZmienFirme(new Meltalix.Data.Items.ZmienFirmeParam(param.Klienci[i].PritenoLogin)))
                {
                    // The object is built with the grid's binding source, and RefreshDataSource
                    // follows so the grid shows whatever the insert changed.
                    var obj = new KontrahenciObject(param.Program, kontrahenciBindingSource, contextApp);
                    obj.InsertKontrahent(param.Klienci[i].PritenoLogin, contextApp.LoginUser, param.Klienci[i].ScanSale, true, true, false, contextApp.Vars.EvaEnable);
                    mainGrid.RefreshDataSource();
                    if (progress != null)
                    {
                        progress.Report(new Core.Items.ProgressItem(Enums.ProgressDialogFlag.ShowLog)
                        {
                            Value = i,
                            Label = string.Format(MainLang.customer_update_finish, param.Klienci[i].PritenoLogin)
                        });
                    }

                    //pobierz z GUS
                    if (param.GusUpdate)
                    {
                        // Download failures are caught per client, so the next client is still
                        // processed.
                        var dwn = new RegonGusDownloader(contextApp.DbSession);
                        try
                        {
                            dwn.DownloadOneKlient(api, param.Klienci[i]);
                            if (progress != null)
                            {
                                progress.Report(new Core.Items.ProgressItem(Enums.ProgressDialogFlag.ShowLog)
                                {
                                    Value = i,
                                    Label = "Pobrano dane GUS klienta " + param.Klienci[i].PritenoLogin
                                });
                            }

                        }
                        catch (Exception e)
                        {
                            // Clearing the session evicts every entity it tracks, so half-applied
                            // changes from the failed download are not flushed by later work in
                            // the same session.
                            contextApp.DbSession.Clear();
                            if (progress != null)
                            {
                                progress.Report(new Core.Items.ProgressItem(Enums.ProgressDialogFlag.ShowLog)
                                {
                                    Value = i,
                                    Label = "Błąd pobierania danych GUS klienta " + param.Klienci[i].PritenoLogin + " - " + e.Message
                                });
                            }
                        }
                    }
                }
                else
                {
                    if (progress != null)
                    {
                        progress.Report(new Core.Items.ProgressItem(Enums.ProgressDialogFlag.ShowLog)
                        {
                            Value = i,
                            Label = string.Format(MainLang.error_login_to_company, param.Klienci[i].PritenoLogin)
                        });
                    }
                }



            }
            if (progress != null)
            {
                // The Closing flag signals the dialog that the work is done.
                progress.Report(new Core.Items.ProgressItem(Enums.ProgressDialogFlag.Closing));
            }
        }

        /// <summary>
        /// Opens the edit dialog for the focused client and redraws the grid only when the dialog
        /// returns OK.
        /// </summary>
        void EditKontrahent()
        {
            var knt = SelectedKnt();
            if (knt == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }
            var frm = new Klient2Dialog(knt);
            frm.Context = contextApp;
            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                mainGrid.RefreshDataSource();
            }
        }

        /// <summary>
        /// Adding needs a logged-in bookkeeping program first. The dialog gets the binding source
        /// so it can put the new client into the list shown here. Its result is not checked.
        /// </summary>
        public void AddKontrahent()
        {
            var program = LoginProgram();
            if (program == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.error_login);
                return;
            }
            
            var frm = new AddKntDialog(program, kontrahenciBindingSource);
            frm.Context = contextApp;
            frm.ShowDialog();
            
        }
        /// <summary>
        /// Metoda do logowania się do firmy
        /// </summary>
        Meltalix.Data.Interfaces.IProgramFKClass LoginProgram()
        {
            try
            {
                // Any login exception is shown to the user and turned into a null return. Every
                // caller treats null as a reason to stop; only AddKontrahent adds its own message.
                var program = FK.Core.LoginFkCore.Login(contextApp, true, "", true, false);
                return program;
            }
            catch(Exception e)
            {
                CommonDialogs.MessageBoxError(e);
            }
            return null;
        }

        #region Actions
        /// <summary>
        /// Updates only the focused client. The order is parameter dialog, then program login, then
        /// selection, so a user with no focused row still goes through the dialog and the login
        /// before the method stops silently.
        /// </summary>
        public void AktualizaujKontrahenta()
        {
            var upd = new Dialogs.UpdateKntParamsDialog();
            upd.Context = contextApp;
            if (upd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var program = LoginProgram();
            if (program == null)
            {
                return;
            }

            var knt = SelectedKnt();
            if (knt == null)
            {
                return;
            }

            try
            {
                var param = new UpdateKlientParamItem()
                {
                    Klienci = new List<Kontrahenci>() { knt },
                    GusUpdate = upd.PobierzZGUS,
                    Program = program
                };
                // MultiThread stays false here. UpdateClients calls mainGrid and the shared
                // DbSession directly, unlike the serial operations further down, which set it to
                // true.
                using (var dlg = new ProgressWithLogDialog("Aktualizowanie klientów", "Trwa aktualizowanie klientów", UpdateClients, (object)param) { MultiThread = false })
                {
                    dlg.ShowDialog();
                }
                CommonDialogs.MessageBoxInfo("Aktualizacja została zakończona");
            }
            catch (Exception e)
            {
                // Closes any waiter still open before the error is shown.
                contextApp.CloseWaiter();
                CommonDialogs.MessageBoxError(e);
            }
        }

        /// <summary>
        /// Deletes the focused client after confirmation. It refuses while the client has any
        /// invoice data (DaneFaktur).
        /// </summary>
        public void UsunKontrahenta()
        {
            var kontrahent = SelectedKnt();
            if (kontrahent == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_customer);
                return;
            }
            if (kontrahent.DaneFaktur.Count > 0)
            {
                CommonDialogs.MessageBoxInfo(string.Format(MainLang.customer_no_delete, kontrahent.Nazwa));
                return;
            }

            var odp = CommonDialogs.MessageBoxYesNo(string.Format(MainLang.delete_customer_quest, kontrahent.Nazwa));
            if (odp == DialogResult.No)
            {
                return;
            }

            using (var trans = contextApp.DbSession.BeginTransaction())
            {
                try
                {
                    // Child collections are emptied before the delete. Nested ones
                    // (PodatnikWspolnicy, KlientPKD) are cleared before their parents, so nothing
                    // still points at a row that is being removed.
                    foreach (var p in kontrahent.PodatnikParametry)
                    {
                        p.PodatnikWspolnicy.Clear();
                    }
                    kontrahent.PodatnikParametry.Clear();
                    kontrahent.KlientGrafik.Clear();
                    foreach (var p in kontrahent.KlientGus)
                    {
                        p.KlientPKD.Clear();
                    }
                    kontrahent.KlientGus.Clear();
                    kontrahent.PlatnosciKnt.Clear();
                    kontrahent.PlikiKontrahenta.Clear();

                    contextApp.DbSession.Delete(kontrahent);

                    trans.Commit();

                    // After a successful commit the client is removed from the bound list. GetData
                    // then reloads the whole list for the current filter anyway.
                    kontrahenciBindingSource.Remove(kontrahent);
                    GetData();
                }
                catch (Exception e)
                {
                    // On failure the transaction is rolled back and the grid is left untouched.
                    trans.Rollback();
                    CommonDialogs.MessageBoxError(e);
                }
            }
        }

        /// <summary>
        /// Replaces PritenoLogin with the name chosen in the dialog. UpdateClients later uses
        /// PritenoLogin to switch company, so this value must match the name of the company in the
        /// bookkeeping system.
        /// </summary>
        public void UpdateNazwaFK()
        {
            var knt = SelectedKnt();
            if (knt == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_customer);
                return;
            }

            var program = LoginProgram();
            if (program == null)
            {
                return;
            }

            var frm = new UpdateNazwaFkDialog(program, knt.PritenoLogin);
            frm.Context = contextApp;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // This transaction has no catch, so a failed commit propagates out of the method.
                using (var trans = contextApp.DbSession.BeginTransaction())
                {
                    knt.PritenoLogin = frm.NowaNazwa;
                    contextApp.DbSession.Update(knt);
                    trans.Commit();
                    mainGrid.RefreshDataSource();
                }
            }
        }

        /// <summary>
        /// Despite the name, the grid view is written as CSV, with the columns and rows as
        /// currently displayed. The file name comes from the save dialog through SaveFileOkEvent.
        /// </summary>
        public void ExportExcel()
        {
            var save = new Common.IOHelper.SaveFileHelper("Teczki klientów.csv");
            save.SaveFileOkEvent += SaveFile_SaveFileOkEvent;
            save.Save();
        }

        private void SaveFile_SaveFileOkEvent(IOHelper.Events.SaveFileOkEvent e)
        {
            mainView.ExportToCsv(e.FileName);
        }

        /// <summary>
        /// Downloads registry data for the checked clients, or for the focused one when none is
        /// checked. The downloader's DoWork runs inside ProgressDialog2 with that list.
        /// </summary>
        public void PobierzZGus()
        {
            var knts = SelectedKnts();
            if (knts.Count == 0)
            {
                return;
            }
            var dwn = new RegonGusDownloader(contextApp.DbSession);
            using (var dlg = new ProgressDialog2(dwn.DoWork, knts) { Caption = "Pobieranie danych z GUS" })
            {
                dlg.ShowDialog();
            }
        }
			
        /// <summary>
        /// Needs checked rows and has no focused-row fallback. The confirmation text includes the
        /// configured documents path that each client's folder is updated against.
        /// </summary>
        public void UpdateFolderDocuments()
        {
            if (mainView.SelectedRowsCount == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_customer);
                return;
            }
            var rows = mainView.GetSelectedRows();
            var odp = CommonDialogs.MessageBoxYesNo(string.Format(MainLang.doc_directory_change, KonfiguracjaTableHelper.DocumentsPath));
            if (odp == DialogResult.No)
            {
                return;
            }
            contextApp.ShowWaiter("Trwa aktualizacja folderów dokumentów", "Proszę czekać");
            // The waiter is closed in finally, so it disappears even when an update throws. In
            // that case the exception propagates and the final message is not shown.
            try
            {
                foreach (var row in rows)
                {
                    Kontrahenci knt = mainView.GetRow(row) as Kontrahenci;
                    if (knt != null)
                    {
                        KontrahenciObject.UpdateDocumentsPath(knt, contextApp.DbSession);
                    }
                }
            }
            finally
            {
                contextApp.CloseWaiter();
            }
            CommonDialogs.MessageBoxInfo(MainLang.update_finish);
        }

        public void ZmienFolderSkanow()
        {
            var knt = SelectedKnt();
            if (knt == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_customer);
                return;
            }
            var frm = new Dialogs.EditClientPathDialog(knt);
            frm.Context = contextApp;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Reloads the whole list after a successful edit, not just the one row.
                GetData();
            }
        }

        public void PowiazKlientaBiuraItem()
        {
            var knt = SelectedKnt();
            if (knt == null)
            {
                return;
            }
            knt.PowiazKlientaBiura(this.contextApp);
        }

        /// <summary>
        /// The same as SelectedKnts, except that the focused row is used whenever no checked row is
        /// a client.
        /// </summary>
        List<Kontrahenci> SelectedKontrahenci()
        {
            var knt = new List<Kontrahenci>();
            foreach (var i in mainView.GetSelectedRows())
            {
                if (mainView.GetRow(i) is Kontrahenci k)
                {
                    knt.Add(k);
                }
            }
            if (knt.Count == 0)
            {
                if (mainView.GetFocusedRow() is Kontrahenci k)
                {
                    knt.Add(k);
                }
            }
            return knt;
        }

        /// <summary>
        /// Bulk version of AktualizaujKontrahenta over the checked rows only. It has no try/catch
        /// and shows no final message, and rows that are not clients are dropped from the list.
        /// </summary>
        public void UpdateKontrahenciItem()
        {
            if (mainView.SelectedRowsCount == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_customers);
                return;
            }

            var upd = new Dialogs.UpdateKntParamsDialog();
            upd.Context = contextApp;
            if (upd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var program = LoginProgram();
            if (program == null)
            {
                return;
            }

            var rows = mainView.GetSelectedRows();
            var param = new UpdateKlientParamItem()
            {
                Klienci = rows.Select(x => mainView.GetRow(x) as Kontrahenci).Where(x => x != null).ToList(),
                GusUpdate = upd.PobierzZGUS,
                Program = program
            };
            using (var dlg = new ProgressWithLogDialog("Aktualizowanie klientów", "Trwa aktualizowanie klientów", UpdateClients, (object)param) { MultiThread = false })
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Assigns one user as carer to the checked clients, or to the focused one. All updates
        /// share one transaction, so either every client changes or none does.
        /// </summary>
        public void PrzypiszUzytkownika()
        {
            var knt = SelectedKontrahenci();
            if (knt.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_customers);
                return;
            }

            var frm = new SelectUserDialog();
            frm.Context = contextApp;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                using (var trans = contextApp.DbSession.BeginTransaction())
                {
                    foreach (var k in knt)
                    {
                        k.Users = frm.Uzytkownik;
                        contextApp.DbSession.Update(k);
                    }
                    trans.Commit();
                    // Both refreshes redraw the Opiekun column, which reads Users.Name through the
                    // changed reference.
                    mainView.RefreshData();
                    mainView.RefreshEditor(true);
                }
            }
        }
        #endregion

        private void ActiveFiltrEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetData();
        }

        /// <summary>
        /// A row click first runs the base handling and then opens the edit dialog.
        /// </summary>
        protected override void RowClick()
        {
            base.RowClick();
            EditKontrahent();
        }

        /// <summary>
        /// Checked clients only, with no focused-row fallback. With showMsg true an empty selection
        /// shows a prompt and returns an empty list. With false the list is returned silently, and
        /// it may be empty.
        /// </summary>
        private List<Kontrahenci> GetSelectedKnts(bool showMsg = true)
        {
            if (showMsg && mainView.SelectedRowsCount == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_customers);
                return new List<Kontrahenci>();
            }
            var rows = mainView.GetSelectedRows();
            var knt = rows.Select(x => mainView.GetRow(x) as Kontrahenci).Where(x => x != null).ToList();
            return knt;
        }

        /// <summary>
        /// Each item gets a Tag because ShowMenu switches on Tag.ToString(), so an item without a
        /// Tag would throw there.
        /// </summary>
        protected override void CreateMenuItems()
        {
            DXMenuItem menuOdbl = new DXMenuItem(CRM.Langs.CRM.OdblokujKlienta, OdblokujKlienta_Click) { Tag = "odblokuj" };
            DXMenuItem menuDefDok = new DXMenuItem("Przypisz definicje dokumentu sprzedaży", DefDokSprzKlienta_Click) { Tag = "defDokSprz" };
            var subMenu = CreateSubMenuRows();
            var subMenu2 = CreateSubMenuRowsOperacjeSer();
            menu_items = new List<DXMenuItem>() { menuOdbl, menuDefDok, subMenu, subMenu2 };
        }

        DXMenuItem CreateSubMenuRows()
        {
            return new DXSubMenuItem("Faktobot") { Items= {
                new DXMenuItem("Zmień pozycję podstawową z cennika", FaktobotZmienPozCennika_RowClick),
                new DXMenuItem("Zmień definicje dokumentu", FaktobotZmienDefDok_RowClick)
            }, BeginGroup = true, Tag = "faktobotMenu" };
        }

        DXMenuItem CreateSubMenuRowsOperacjeSer()
        {
            return new DXSubMenuItem("Operacje seryjne") {
                Items = {
                    new DXMenuItem("Kopiuj ostatnią płatność klienta (biuro)", CopyLastPlatnoscKnt_RowClick),
                    new DXMenuItem("Kopiuj ostatnią płatność klienta (kadry)", CopyLastPlatnoscKntKadry_RowClick),
                    new DXMenuItem("Dodaj zakresy płatności", AddZakresyPlatnoscKnt_RowClick)
                },
                BeginGroup = true, Tag = "operacjeSer"
            };
        }

        private void FaktobotZmienPozCennika_RowClick(object sender, EventArgs e)
        {
            var knts = GetSelectedKnts();
            if (knts.Count == 0)
            {
                return;
            }

            try
            {
                // An empty or null code means the user gave none, and nothing changes.
                var kod = this.contextApp.FaktobotZmienKodPozycjePodst();
                if (string.IsNullOrEmpty(kod))
                {
                    return;
                }
                contextApp.ShowWaiter("Trwa zmiana pozycji cennika...", "Proszę czekać");
                // Every checked client gets the same code in one transaction.
                using (var trans = contextApp.DbSession.BeginTransaction())
                {
                    foreach (var k in knts)
                    {
                        k.FaktobotCennikZaFvat = kod;
                        contextApp.DbSession.Update(k);
                    }
                    trans.Commit();
                }
                // The waiter is closed on both the success path and the error path.
                contextApp.CloseWaiter();
                CommonDialogs.MessageBoxInfo("Zmiana została zakończona");
            }
            catch (Exception ex)
            {
                contextApp.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void CopyLastPlatnoscKnt_RowClick(object sender, EventArgs e)
        {
            this.CopyLastPlatnosc(Common.Enums.PlatnoscKntTyp.Biuro);
        }

        private void CopyLastPlatnoscKntKadry_RowClick(object sender, EventArgs e)
        {
            this.CopyLastPlatnosc(Common.Enums.PlatnoscKntTyp.Kadry);
        }

        /// <summary>
        /// Copies each checked client's last payment of the given type over a date range chosen by
        /// the user. The work runs on a worker thread (MultiThread true) in OperacjeSeryjneManager.
        /// </summary>
        private void CopyLastPlatnosc(Common.Enums.PlatnoscKntTyp typ)
        {
            var knts = GetSelectedKnts();
            if (knts.Count == 0)
            {
                return;
            }

            try
            {
                var frm = new Common.Core.View.Dialogs.ZakresDatDialog();
                frm.Context = contextApp;
                // The default range is the next calendar year. For today in year Y, the start is
                // Jan 1 of Y+1, and the end is Jan 1 of Y+2 minus one day, which is Dec 31 of Y+1.
                var currYear = new DateTime(DateTime.Today.AddYears(1).Year, 1, 1);
                frm.SetDefaultDates(currYear, currYear.AddYears(1).AddDays(-1));
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                var param = new Params.CopyPlatnosciKntParam()
                {
                    Klienci = knts,
                    DataDo = frm.DataDo,
                    DataOd = frm.DataOd,
                    PlatnoscKntTyp = typ
                };
                var manager = new OperacjeSeryjneManager(contextApp);
                using (var dlg = new ProgressWithLogDialog("Aktualizowanie klientów", "Trwa aktualizowanie klientów", manager.KopiujPlatnosciKnt, (object)param) { MultiThread = true })
                {
                    dlg.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                contextApp.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Adds the payment elements chosen in the dialog to every checked client. Unlike
        /// CopyLastPlatnosc, it has no try/catch around the dialog or the run.
        /// </summary>
        private void AddZakresyPlatnoscKnt_RowClick(object sender, EventArgs e)
        {
            var knts = GetSelectedKnts();
            if (knts.Count == 0)
            {
                return;
            }
            var frm = new AddZakresyPlatnSeryjnieDialog();
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            var param = new Params.AddZakresyPlatnParam()
            {
                Klienci = knts,
                ElementyPlatnosci=frm.PlatnosciElementy
            };
            var manager = new OperacjeSeryjneManager(contextApp);
            using (var dlg = new ProgressWithLogDialog("Aktualizowanie klientów", "Trwa dodawania elementów płątności", manager.DodajElementyPlatnosci, (object)param) { MultiThread = true })
            {
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Same flow as FaktobotZmienPozCennika, but it writes the code picked for a sales document
        /// definition into DefDokumentuAutoFaktury.
        /// </summary>
        private void FaktobotZmienDefDok_RowClick(object sender, EventArgs e)
        {
            var knts = GetSelectedKnts();
            if (knts.Count == 0)
            {
                return;
            }

            try
            {
                var kod = this.contextApp.PobierzDefDokDoKlienta();
                if (string.IsNullOrEmpty(kod))
                {
                    return;
                }
                contextApp.ShowWaiter("Trwa zmiana definicji dokumentu...", "Proszę czekać");
                using (var trans = contextApp.DbSession.BeginTransaction())
                {
                    foreach (var k in knts)
                    {
                        k.DefDokumentuAutoFaktury = kod;
                        contextApp.DbSession.Update(k);
                    }
                    trans.Commit();
                }
                contextApp.CloseWaiter();
                CommonDialogs.MessageBoxInfo("Zmiana została zakończona");
            }
            catch (Exception ex)
            {
                contextApp.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Clears the Zczytuje flag on the focused client. ShowMenu offers this item only while
        /// that flag is set.
        /// </summary>
        private void OdblokujKlienta_Click(object sender, EventArgs e)
        {
            var knt = SelectedKnt();
            if (knt == null)
            {
                return;
            }
            using (var trans = contextApp.DbSession.BeginTransaction())
            {
                knt.Zczytuje = false;
                contextApp.DbSession.Update(knt);
                trans.Commit();
            }
            CommonDialogs.MessageBoxInfo(CRM.Langs.CRM.OdblokowanoKlinta);
        }

        /// <summary>
        /// Sets the same field as FaktobotZmienDefDok, but through SelectedKnts, so the focused row
        /// is used when nothing is checked. It shows no waiter and has no error handling.
        /// </summary>
        private void DefDokSprzKlienta_Click(object sender, EventArgs e)
        {
            var knt = SelectedKnts();
            if (knt.Count == 0)
            {
                return;
            }
            var kod = this.contextApp.PobierzDefDokDoKlienta();
            if (string.IsNullOrEmpty(kod))
            {
                return;
            }
            using (var trans = contextApp.DbSession.BeginTransaction())
            {
                knt.ForEach(x => {
                    x.DefDokumentuAutoFaktury = kod;
                    contextApp.DbSession.Update(x);
                });
                trans.Commit();
            }
            CommonDialogs.MessageBoxInfo("Dane zostały zapisane");
        }

        protected override void ShowMenu(PopupMenuShowingEventArgs e, int rowHandle)
        {
            base.ShowMenu(e, rowHandle);
            // A handle that is not a data row yields null, and then only the base menu is shown.
            var knt = (Kontrahenci)mainView.GetRow(rowHandle);
            if (knt == null)
            {
                return;
            }
            for (var i = 0; i < menu_items.Count; i++)
            {
                var visible = true;
                // Only the "odblokuj" item depends on the row. "faktobotMenu" and any other tag
                // keep visible true, so those items always appear.
                switch (menu_items[i].Tag.ToString()) {
                    case "odblokuj": visible = (knt.Zczytuje); break;
                    case "faktobotMenu": break;                 
                }
                if (visible)
                {
                    e.Menu.Items.Add(menu_items[i]);
                }
            }
        }

        private void MainView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Group, filter and other negative-handle rows, as well as null cells, keep their
            // default text.
            if (e.RowHandle < 0)
            {
                return;
            }
            if (e.CellValue == null)
            {
                return;
            }
            if (e.Column == colPlatnikBaza)
            {
                // Payer entries are joined by their short names. For example, two payers with
                // PlatnikSkrot "A" and "B" display "A, B".
                var value = e.CellValue as IList<KlientPlatnik>;
                e.DisplayText = String.Join(", ", value.Select(x => x.PlatnikSkrot));
            }
            else if (e.Column == colPlatnosciZaKAdry)
            {
                var platnosciKnt = (e.CellValue as IList<PlatnosciKnt>).ToList();
                // The payment list is reduced by PlatnoscZaObslugeKadry and formatted as a decimal
                // string, instead of showing the collection itself.
                e.DisplayText = Common.Functions.Converters.DecimalToString(platnosciKnt.PlatnoscZaObslugeKadry());
            }
            else if (e.Column == colOsobaKontaktowa)
            {
                var knt = mainView.GetRow(e.RowHandle) as Kontrahenci;
                // Combines the name and phone of the contact person. With no name and phone T it
                // shows "---- [T]". With name N and no phone it shows "N " with a trailing space.
                e.DisplayText = (!string.IsNullOrEmpty(knt.OsobaKontaktowa) ? knt.OsobaKontaktowa : "----") + " " + (!string.IsNullOrEmpty(knt.OsobaKontaktowaNrTel) ? "[" + knt.OsobaKontaktowaNrTel + "]" : "");
            }
        }

        public void GenerujAneks()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new Common.CRM.View.Dialogs.AneksDialog(klt);
            frm.Context = contextApp;
            frm.ShowDialog();
        }

        /// <summary>
        /// Exports report to fileName and then opens the folder that holds it. In Word mode the
        /// extension is forced to .docx, so "x.pdf" is saved as "x.docx". Otherwise a PDF is
        /// written under the name exactly as given.
        /// </summary>
        void SaveFile(DevExpress.XtraReports.UI.XtraReport report, bool word, string fileName)
        {
            if (word)
            {
                fileName = Path.ChangeExtension(fileName, ".docx");
                report.ExportToDocx(fileName);
            }
            else
            {
                report.ExportToPdf(fileName);
            }
            System.Diagnostics.Process.Start(new FileInfo(fileName).DirectoryName);
        }

        public void GenerujProtokolPrzekazaniaDok()
        {
            // The office check comes before the selection check because the report is built from
            // contextApp.BiuroRachunkowe. This protocol is always saved as PDF.
            if (contextApp.BiuroRachunkowe == null)
            {
                CommonDialogs.MessageBoxError("Brak ustawionego biura rachunkowego");
                return;
            }
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new Dialogs.ProtokolPrzekazDokDialog(klt);
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var report = new Reports.ProtokolPrzekazDokReport(frm.Params, contextApp.BiuroRachunkowe);
            SaveFile(report, false, frm.FileName);
        }

        /// <summary>
        /// Like the two methods that follow, it fills a parameter dialog for the focused client and
        /// lets the dialog's SaveToWord choose between DOCX and PDF.
        /// </summary>
        public void GenerujCzynnyZalJpk()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new Common.CRM.View.ReportParamDialogs.CzynnyZalJpkDialog();
            frm.Context = contextApp;
            frm.Klient = klt;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var report = new Reports.CzynnyZalJpkReport(frm.Param);
            SaveFile(report, frm.SaveToWord, frm.FileName);
        }

        public void GenerujCzynnyZalPit()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new Common.CRM.View.ReportParamDialogs.CzynnyZalPit36Dialog();
            frm.Context = contextApp;
            frm.Klient = klt;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var report = new Reports.CzynnyZalPit36Report(frm.Param);
            SaveFile(report, frm.SaveToWord, frm.FileName);
        }

        public void GenerujCzynnyZalVatUe()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new Common.CRM.View.ReportParamDialogs.CzynnyZalVatUeDialog();
            frm.Context = contextApp;
            frm.Klient = klt;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            var report = new Reports.CzynnyZalVatEuReport(frm.Param);
            SaveFile(report, frm.SaveToWord, frm.FileName);
        }

        public void GenerujZawFa()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            if (contextApp.BiuroRachunkowe == null)
            {
                CommonDialogs.MessageBoxInfo("Brak ustawionego biura rachunkowego w konfiguracji");
                return;
            }
            // Logs into the accounting office's own company, not the client's. It uses
            // BiuroRachunkowe.PritenoLogin, which is why a missing office setting stops the method
            // first.
            var program = FK.Core.LoginFkCore.LoginFirm(contextApp, contextApp.BiuroRachunkowe.PritenoLogin);
            if (program == null)
            {
                return;
            }
            var frm = new PdfReportDialogs.ZawFaParamsDialog(klt, program);
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            ExportToPdfReport(frm.Item, frm.FileName);
        }

        /// <summary>
        /// The simple PDF forms (VAT-R, NIP-8, PCC-3, ZAW-RD) share one flow: the dialog builds
        /// Item from the focused client, and ExportToPdfReport writes it to the chosen file.
        /// </summary>
        public void GenerujVatR()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new PdfReportDialogs.VatRParamsDialog(klt);
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExportToPdfReport(frm.Item, frm.FileName);
        }



        public void GenerujNIP8()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new PdfReportDialogs.Nip8ParamDialog(klt);
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExportToPdfReport(frm.Item, frm.FileName);
        }

        public void GenerujPCC3()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new PdfReportDialogs.Pcc3ParamDialog(klt);
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExportToPdfReport(frm.Item, frm.FileName);
        }

        public void GenerujUPL1()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            if (contextApp.BiuroRachunkowe == null)
            {
                CommonDialogs.MessageBoxInfo("Brak ustawionego biura rachunkowego w konfiguracji");
                return;
            }
            // Like GenerujZawFa, it logs into the office's own company by
            // BiuroRachunkowe.PritenoLogin before the form dialog opens.
            var program = FK.Core.LoginFkCore.LoginFirm(contextApp, contextApp.BiuroRachunkowe.PritenoLogin);
            if (program == null)
            {
                return;
            }
            var frm = new PdfReportDialogs.Upl1ParamDialog(klt, program);
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExportToPdfReport(frm.Item, frm.FileName);
        }

        public void GenerujMultiDocs()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new PdfReportDialogs.MultiDocParamDialog(klt);
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            GenerateMultiPdfFotms(frm.SelectedForms, frm.DefaultParams, frm.FolderName, klt);
        }

        /// <summary>
        /// Each type must derive from PdfFormBaseDialog and have a constructor taking a
        /// Kontrahenci, or Activator or the cast throws. The default file name is set from folder
        /// before the form is shown or filled.
        /// </summary>
        private void GenerateMultiPdfFotms(List<Type> types, bool defaultParams, string folder, Kontrahenci k)
        {

            foreach(var type in types)
            {
                var dlg = (PdfReportDialogs.PdfFormBaseDialog)Activator.CreateInstance(type, k);
                dlg.SetDefaultFileName(folder);
                dlg.Context = contextApp;
                // Without default parameters, each form is shown and only OK-ed forms are
                // exported. With them, the form is loaded and committed without any UI.
                if (!defaultParams)
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        this.ExportToPdfReport(dlg.Item, dlg.FileName);
                    }
                }
                else
                {
                    dlg.LoadPdfForm();
                    dlg.CommitForm();
                    this.ExportToPdfReport(dlg.Item, dlg.FileName);
                }
            }

            // The folder is opened even when every form was cancelled.
            System.Diagnostics.Process.Start(folder);
        }

        public void GenerujZawRD()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            var frm = new PdfReportDialogs.ZawRDParamDialog(klt);
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExportToPdfReport(frm.Item, frm.FileName);
        }

        /// <summary>
        /// Builds a PdfFormReport for the item type and exports to fileName. Errors are shown and
        /// not rethrown, so the multi-form loop continues past a failed form.
        /// </summary>
        private void ExportToPdfReport<T>(T item, string fileName) where T: class
        {
            try
            {
                var report = new PdfFormReport<T>();
                report.Export(item, fileName);
            }
            catch(Exception e)
            {
                CommonDialogs.MessageBoxError(e);
            }
        }

        public void GenerujWniosekEurzad()
        {
            var klt = SelectedKnt();
            if (klt == null)
            {
                return;
            }
            // This request needs the office setting even though the dialog is given only the
            // client.
            if (contextApp.BiuroRachunkowe == null)
            {
                CommonDialogs.MessageBoxInfo("Brak ustawionego biura rachunkowego w konfiguracji");
                return;
            }
            var frm = new PdfReportDialogs.EUrzadWniosekParamsDialog(klt);
            frm.Context = contextApp;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            ExportToPdfReport(frm.Item, frm.FileName);
        }
    }
}
