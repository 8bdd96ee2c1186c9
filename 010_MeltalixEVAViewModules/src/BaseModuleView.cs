/*
 * Shows one client's delegated scanned invoices in a grid and moves them through their lifecycle:
 * import by scanner, file copy or IMAP mail; sending to the remote API; downloading recognised
 * data; manual approval into the FK program; export; and deletion. Login, through LoginFK or
 * ChangeFirm, runs InitLoginParameters. That sets loginKnt, the login options and the statystyka
 * record, then GetDosuments fills scanDataClassBindingSource inside a progress dialog. Most
 * actions rely on that state. Each row wraps a DaneFaktury entity whose Status decides which
 * actions and menu items apply, and every status change is saved in its own NHibernate transaction
 * on Context.DbSession. LogoutFk saves or deletes the session statistics, hides the ribbon groups
 * and empties the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BIRService;
using Common.Core;
using Common.Core.Items;
using Common.Core.View.Dialogs;
using Common.Core.View.Views;
using Common.Enums;
using Common.Functions;
using Common.Scan;
using Common.Scan.Classes;
using Common.Scan.View.Dialogs;
using Common.Scaning;
using Common.Settings;
using Common.Types;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Telrivan.API;
using Mailer;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.EVA.Langs;
using Meltalix.EVA.View.Properties;
using Meltalix.Lang;
using Meltalix.Logic;
using Meltalix.Utils;
using Meltalix.Utils.Checkers;
using DalreFen;
using DalreFen.DaneFaktury;
using NHibernate;
using Common.CRM.Helpers;
using Common.FK.Core;
using Common.FK.Items;
using Meltalix.Data;
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;
using Fk.Core.Interfaces;
using DalreFen.Interfaces;
using Common.IOHelper.Events;
using Common.IOHelper;
using Common.CRM;
using Common.Scan.View;
using Common.Scan.View.Modules;
using Common.UI;
using Common.UI.Dialogs;
using System.Threading;

namespace Meltalix.EVA.View.Modules
{
    using EVA = Meltalix.EVA.Langs.EVA;

    /// <summary>
    /// Formatka bazowa dla formatek importu danych, okien przetwarzania danych, wysyłania danych..
    /// </summary>
    public class BaseModuleView : BaseGridFkView
    {
        #region [ Properties ]

        /// <summary>
        /// Session statistics row, created and saved with a zero count in InitLoginParameters.
        /// CommitFvat adds to its counters and working time, and LogoutFk keeps it only when at
        /// least one invoice was approved.
        /// </summary>
        protected Statystyki statystyka;
        /// <summary>
        /// Start of the scanning-date filter. DoWork casts its EditValue to DateTime, so
        /// CreateFilters must have run and given it a value before any reload.
        /// </summary>
        private BarEditItem edit_date_od;
        /// <summary>
        /// End of the scanning-date filter. DoWork moves it to midnight of the following day so
        /// documents scanned during that whole day are included.
        /// </summary>
        private BarEditItem edit_date_do;
        /// <summary>
        /// The groups g2, g3 and export_group carry the actions that need a logged-in client;
        /// EnableDisableControls shows them only after login.
        /// </summary>
        protected RibbonPageGroup g2;
        private RibbonPageGroup g3;
        private RibbonPageGroup export_group;
        protected ClientMainPathGenerator client_paths;
        /// <summary>
        /// faster_input and odwzorowanie_kategorii are copied from the login dialog result and
        /// passed unchanged to every FakturaCoreDialog opened by EditFaktura.
        /// </summary>
        protected bool faster_input;
        /// <summary>
        /// Stays null when InitGus fails; it is handed to FakturaCoreDialog as is.
        /// </summary>
        protected BIRSearchService gus;
        /// <summary>
        /// Built once by CreateMenuItems. The same item instances are added to every grid context
        /// menu, and those with a Tag get their Enabled state or caption recalculated per row in
        /// MainView_PopupMenuShowing.
        /// </summary>
        protected List<DXMenuItem> menu_items;
        protected bool odwzorowanie_kategorii;
        /// <summary>
        /// Remote API client created and logged in by InitEva during CreateMenu; sending,
        /// downloading and UpdateIdFkDoc all go through it.
        /// </summary>
        protected EvaAPI api;
        /// <summary>
        /// Register last chosen in FakturaCoreDialog, passed back into the next dialog so the
        /// user's choice carries over between invoices.
        /// </summary>
        protected string default_rejestr = string.Empty;
        /// <summary>
        /// Working period defaulting to the previous month until InitLoginParameters overwrites it
        /// with the value from the login options.
        /// </summary>
        protected DateTime okres_roboczy = DateTime.Today.AddMonths(-1);
        protected string LastRejestr = string.Empty;
        protected string NIP_Firmy = string.Empty;
        protected Stopwatch stop_watch;
        /// <summary>
        /// Started at login, stopped and reset at logout, and restarted on every command key in
        /// ProcessCmdKey, so it measures time since the last key press.
        /// </summary>
        private readonly Stopwatch logout_timer;
        private readonly ScanViewerSettings scan_settings;
        private readonly OcrMainClass ocr;
        private readonly RozliczenieKBCore rozliczenieKBCore;
        /// <summary>
        /// When true, DoWork leaves out documents already in Okay status; set from the login
        /// options and carried over by ChangeFirm.
        /// </summary>
        private bool tylko_niezatwierdzone;
        /// <summary>
        /// Stored by SendInvoiceToServer and reused by SendInvoicesAgain, so a resend uses the
        /// OCR-only flag of the most recent normal send.
        /// </summary>
        private bool only_ocr;
        /// <summary>
        /// Created on first use in DodajPdfToFk from the current program and kept for later calls.
        /// </summary>
        private ICreatorItem obdCreator;
        /// <summary>
        /// Login option: when true, EditFaktura attaches the approved document's PDF to the FK
        /// program through DodajPdfToFk.
        /// </summary>
        private bool dodajSkanDoFK = false;
        #endregion [ Properties ]

        #region [ Constructors ]

        /// <summary>
        /// Loads the FK settings into the shared ContextApp.SETTING_FK, then creates the
        /// stopwatches, the GUS client, the scan settings, the OCR helper and the KB-settlement
        /// helper. The remote API and the menus are set up later, in CreateMenu.
        /// </summary>
        public BaseModuleView()
        {
            // Designer controls must exist first, because RozliczenieKBCore receives this view and
            // later code reads grid and editor fields.
            InitializeComponent();
            view_version = 2;
            ContextApp.SETTING_FK = new Setting();
            ContextApp.SETTING_FK.Load();
            stop_watch = new Stopwatch();
            logout_timer = new Stopwatch();
            InitGus();
            scan_settings = new ScanViewerSettings();
            ocr = new OcrMainClass();
            rozliczenieKBCore = new RozliczenieKBCore(this);
            var list_statuses = new List<DaneClass>() { new DaneClass("Wszystkie", -1) };
            foreach (DaneFakturyStatus item in Enum.GetValues(typeof(DaneFakturyStatus)))
            {
                list_statuses.Add(new DaneClass(Common.Functions.Tools.DescriptionAttr(item), (int)item));
            }
        }

        #endregion [ Constructors ]

        #region [ Init fk methods ]

        /// <summary>
        /// Creates the API client for the licence's service URL and logs in with the fixed
        /// credentials from MobConstants. Any exception is shown to the user and not rethrown. api
        /// is then null if the constructor threw, or set but not logged in if Login threw.
        /// </summary>
        private void InitEva()
        {
            try
            {
                api = new EvaAPI(base.Context.Licencja.ServiceEvaUrl);
                api.Login(MobConstants.EvaApiUser, MobConstants.EvaApiPassword);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// A failure here is shown as an information box, not an error, and gus stays null, so the
        /// view still opens without the GUS lookup.
        /// </summary>
        private void InitGus()
        {
            try
            {
                gus = new BIRSearchService(ContextApp.GusApiKey, true);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxInfo("Serwis GUS chwilowo niedostępny." + "\n" + ex.Message);
            }
        }

        #endregion [ Init fk methods ]

        #region [ BaseWindowForm methods ]

        /// <summary>
        /// Builds the ribbon. Context menu items come first, and CreateMenuItems reads
        /// Context.IsAdmin, so Context must already be set. The API login follows, then the
        /// buttons.
        /// </summary>
        public override void CreateMenu(string name)
        {
            CreateMenuItems();
            InitEva();

            g2 = CreateGroup(EVA.Glowne, -1);
            CreateButtonItem(EVA.Skanuj, g2, 7, ItemScan_ItemClick, false, 0);
            CreateButtonItem(EVA.PrzeniesPlikiDoKatalogu, g2, 5, CopyFileItem_ItemClick, false, 0);
            CreateButtonItem("E-mail", g2, 31, EmailItem_ItemClick, false, 70);
            CreateButtonItem(EVA.OdsiwezListe, g2, 4, BtnGetDok_ItemClick, false, 0);
            // Creates edit_date_od and edit_date_do inside g2; DoWork and ChangeFirm read both
            // editors, so this must run before any login.
            CreateFilters(g2);
            CreateButtonItem(EVA.Ksieguj, g2, 68, ExportToFk_ItemClick, false, 0);

            g3 = CreateGroup(EVA.Narzedzia, -1);
            CreateButtonItem("GUS/VAT", g3, 8, GetKontrahentsFromGUS_ItemClick, false, 0);
            CreateButtonItem(EVA.OtworzKatalogKlienta, g3, 6, OpenClientDirItem_ItemClick, false, 0);
            CreateButtonItem(EVA.Wyszukaj, g3, 62, Search_ItemClick, false, 0);

            base.CreateMenu(name);
            export_group = CreateGroup("Eksport", -1);
            base.CreateButtonItem(EVA.EksportDoXml, export_group, 9, ExportToXml_ItemClick);
            // Passing true hides the three groups, so the view starts in its logged-out layout
            // until LoginFK succeeds.
            EnableDisableControls(true);
        }

        /// <summary>
        /// The flag has the opposite effect on these groups: true (logged out) hides g2, g3 and
        /// export_group, and false (logged in) shows them. The base class handles its own controls.
        /// Groups not yet created are skipped by the null filter.
        /// </summary>
        protected override void EnableDisableControls(bool enable)
        {
            base.EnableDisableControls(enable);

            new List<RibbonPageGroup>() { g2, g3, export_group }.Where(a => a != null).ToList().ForEach(a => a.Visible = !enable);
        }
        #endregion [ BaseWindowForm methods ]
        #region [ BaseLoginFkForm methods ]

        /// <summary>
        /// Clicks the login ribbon item right after the base load, so the FK login dialog opens as
        /// soon as the view has its data.
        /// </summary>
        protected override void LoadData()
        {
            base.LoadData();
            loginItem.PerformClick();
        }

        /// <summary>
        /// A null dialog result means the login was cancelled, and nothing else changes. program is
        /// assigned before InitLoginParameters, which reads program.Firma.
        /// </summary>
        protected override void LoginFK()
        {
            base.LoginFK();
            LoginFkDialogResult opt = LoginFkCore.LoginFkWithModules(new LoginParams(base.Context, true)
            {
                HelpUrl = "https://help.example/wiedza/logowanie-do-eva/"
            });
            if (opt == null)
                return;

            program = opt.ProgramFK;
            EnableDisableControls(false);
            odwzorowanie_kategorii = opt.OdwzorowanieKategorii;

            // Setting the combo selection raises SelectedIndexChanged, which runs FilterData with
            // the document type from the login options.
            typDocEdit.SelectedItem = opt.TypDokumentu;
            faster_input = opt.FasterInput;

            InitLoginParameters(opt, base.Context.DbSession);
            LoginFkSuccess();
        }

        /// <summary>
        /// Shared by LoginFK and ChangeFirm. It first checks that the FK firm maps to a client in
        /// the database and that the client has all required parameters, logging out if either
        /// check fails. It then stores the login options, loads the documents, saves the new
        /// statistics row, shows client errors and applies the grid filter.
        /// </summary>
        protected void InitLoginParameters(LoginFkDialogResult opt, NHibernate.ISession session)
        {
            NIP_Firmy = program.Firma.NIP;
            loginKnt = DataLoaders.GetClient(base.Context.DbSession, program.Firma.NazwaProgramFK);
            // The FK firm name must match a stored client; without one the view logs out again
            // before any state below is set.
            if (loginKnt == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.customer_no_database);
                LogoutFk();
                return;
            }

            // sMissingParams receives the list of missing client data, shown to the user before
            // the login is undone.
            if (!KlientHelper.CheckClientMustBeParams(base.Context, opt.OkresRoboczy, loginKnt, out var sMissingParams))
            {
                CommonDialogs.MessageBoxInfo($"{MainLang.AbyMocSieZalogowacUzupelnijNastepujaceDane}\n{sMissingParams}\n{MainLang.AbyMocSieZalogowacUzupelnijNastepujaceDane2}");
                LogoutFk();
                return;
            }
            programFkUserLabel.Caption = $"{MainLang.ZalogowanoDoKlienta}: {program.Firma.NazwaProgramFK} [{program.Firma.NIP}]";
            client_paths = new ClientMainPathGenerator(loginKnt);
            statystyka = new Statystyki();

            // Reset before Start, so the stopwatch measures only the current login and not earlier
            // sessions.
            stop_watch.Reset();
            stop_watch.Start();
            logout_timer.Start();

            // Starts the periodic panel refresh: each tick runs UpdatePanelInfo on updateWorker.
            infoTimer.Enabled = true;
            infoTimer.Start();
            edit_date_od.EditValue = opt.DataOd;
            edit_date_do.EditValue = opt.DataDo;
            okres_roboczy = opt.OkresRoboczy;
            rozliczenieKBCore.IsRozliczKB = opt.RozliczenieKB;
            dodajSkanDoFK = opt.DodajSkanyDoFK;
            tylko_niezatwierdzone = opt.Niezatwierdzone;
            EnableDisableControls(false);
            // Must come after the date editors, tylko_niezatwierdzone and loginKnt are set above,
            // because DoWork reads all of them.
            GetDosuments();
            // The statistics row is saved at once with a zero invoice count and the logout time
            // equal to the login time; LogoutFk later overwrites both or deletes the row.
            using (var trans = session.BeginTransaction())
            {
                statystyka.IloscFakturWprowadzonych = 0;
                statystyka.Kontrahent = program.Firma.NIP;
                statystyka.User = base.Context.LoginUser.Name;
                statystyka.CzasLogowania = DateTime.Now;
                statystyka.CzasWylogowania = DateTime.Now;
                statystyka.Typ = TypStatystyk.Eva;
                session.Save(statystyka);
                trans.Commit();
            }
            GetClientErrors();
            // Applies the status checkboxes and the document-type combo to the rows just loaded.
            FilterData();
            base.Context.AddLog($"Parametry: Tryb poprawiania: {opt.TrybPoprawiania}|EOD: {opt.EodMode}|Dodaj skany do FK: {opt.DodajSkanyDoFK}|Rozliczenie KB: {opt.RozliczenieKB}");
        }

        /// <summary>
        /// Everything about the statistics runs in one transaction. program.Wyloguj runs only after
        /// that commit, and the grid is cleared afterwards, so GetNiezatwierdzone still sees the
        /// loaded rows while the statistics are saved.
        /// </summary>
        protected override void LogoutFk()
        {
            using (var myTrans = base.Context.DbSession.BeginTransaction())
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                stop_watch.Stop();
                logout_timer.Stop();
                logout_timer.Reset();

                infoTimer.Stop();

                // Example: after three approved invoices the row is updated with the logout time
                // and the number of rows downloaded from the web; with zero approvals the row is
                // deleted, so sessions without work leave no trace.
                if (statystyka != null && statystyka.IloscFakturWprowadzonych > 0)
                {
                    statystyka.CzasWylogowania = DateTime.Now;
                    statystyka.IloscFakturDoWpr = GetNiezatwierdzone();
                    base.Context.DbSession.SaveOrUpdate(statystyka);
                }
                else if (statystyka != null)
                {
                    base.Context.DbSession.Delete(statystyka);
                }

                myTrans.Commit();
                statystyka = null;
                infoTimer.Enabled = false;
                loginKnt = null;

                EnableDisableControls(true);

                LastRejestr = string.Empty;
                // loginKnt has just been set to null, so a panel update still running returns
                // early at its first check; cancellation is only requested here.
                if (updateWorker.IsBusy)
                    updateWorker.CancelAsync();
            }

            program.Wyloguj();

            scanDataClassBindingSource.Clear();
            EnableDisableControls(true);
            base.LogoutFk();
        }

        /// <summary>
        /// Rebuilds the login options from the current view state instead of showing the full login
        /// dialog. The scanning date range, working period, unapproved-only filter and KB setting
        /// therefore carry over to the firm picked in ChangeFirmDialog.
        /// </summary>
        protected override void ChangeFirm()
        {
            base.ChangeFirm();
            ChangeFirmDialog dConfig = new ChangeFirmDialog(program, true);
            dConfig.Context = base.Context;
            if (dConfig.ShowDialog() == DialogResult.OK)
            {
                var opt = new LoginFkDialogResult()
                {
                    DataOd = (DateTime)edit_date_od.EditValue,
                    DataDo = (DateTime)edit_date_do.EditValue,
                    OkresRoboczy = okres_roboczy,
                    Niezatwierdzone = tylko_niezatwierdzone,
                    ProgramFK = program,
                    RozliczenieKB = rozliczenieKBCore.IsRozliczKB
                };

                InitLoginParameters(opt, base.Context.DbSession);
                LoginFkSuccess();
            }
        }

        /// <summary>
        /// Counts the loaded rows whose data was downloaded from the web (PobranyzWWW); any
        /// exception leaves the result at 0.
        /// </summary>
        private int GetNiezatwierdzone()
        {
            int licz = 0;
            try
            {
                licz = scanDataClassBindingSource.List.Cast<Common.Scan.ScanDataClass>().ToList().Count(a => a.DaneFaktury.PobranyzWWW);
            }
            catch { }
            return licz;
        }
        #endregion [ BaseLoginFkForm methods ]
        #region [ Methods - create menu ]

        /// <summary>
        /// The scanning-date filter starts 14 days before today and ends today.
        /// </summary>
        private void CreateFilters(RibbonPageGroup g)
        {
            CreateStaticItem(EVA.ZakresDatSkanowania + ":", g);
            edit_date_od = CreateDateItem(EVA.Od + ":", g, DateTime.Today.AddDays(-14));
            edit_date_od.ImageIndex = 81;

            edit_date_do = CreateDateItem(EVA.Do + ":", g, DateTime.Today);
            edit_date_do.ImageIndex = 81;
        }
        #endregion [ Methods - create menu ]
        #region [ Events - create menu ]

        /// <summary>
        /// Scans into the client's directory with the "_AI" suffix and records each produced file
        /// as a Delegated document for loginKnt. The grid reloads only if at least one file was
        /// scanned; any failure is shown as an error.
        /// </summary>
        private void ItemScan_ItemClick(object sender, ItemClickEventArgs e)
        {
            var s = new MainScanning(loginKnt, base.Context);
            try
            {
                var files = s.ScanToDir(base.Context, "_AI");
                foreach (var item in files)
                {
                    Savers.AddDaneFaktury(base.Context.DbSession, loginKnt, item, "", 0, false,
                    DaneFakturyType.Delegated, base.Context.LoginUser, null, "", null, true);
                }
                if (files.Count > 0)
                    GetDosuments();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Handler shared by the ribbon button and the three designer bar buttons; the grid reloads
        /// only when CopyFile reports that files were copied.
        /// </summary>
        private void CopyFileItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ClientFileWrapper.CopyFile(base.Context, loginKnt, loginKnt.ScanSale, base.Context.LoginUser.ID,
                true, "_AI", false))
            {
                GetDosuments();
            }
        }

        /// <summary>
        /// Every grid reload goes through here: DoWork runs inside a modal ProgressDialog2, and any
        /// exception thrown out of the dialog is shown as an error.
        /// </summary>
        protected void GetDosuments()
        {
            try
            {
                using (var prog = new ProgressDialog2(DoWork))
                {
                    prog.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the grid from the database. The binding source is cleared first, so with no
        /// logged-in client the grid is left empty. Each matching document is first refreshed from
        /// the API by LoadOneDocument, then wrapped by GetScanData and added through AddToSource.
        /// </summary>
        private void DoWork(ProgressDialog2 dlg, object obj)
        {
            dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Label) { Value = 0, Label = EVA.ZaczynamDzialanie });
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            scanDataClassBindingSource.Clear();
            if (loginKnt == null)
                return;

            // Example: with Od at some day 10:00 and Do at a later day 15:30, the range runs from
            // midnight of the Od day to midnight after the Do day.
            var data_od = ((DateTime)edit_date_od.EditValue).Date;
            var data_do = ((DateTime)edit_date_do.EditValue).Date.AddDays(1);
            // Refresh reloads the client and its DaneFaktur collection from the database, so
            // documents added by imports just before this call are included.
            base.Context.DbSession.Refresh(loginKnt);
            // Only Delegated documents are listed here; other document types of the client never
            // appear in this view.
            var list = loginKnt.DaneFaktur.Where(r => r.DataSkanowania >= data_od && r.DataSkanowania <= data_do
            &&
            r.DaneFakturyType == DaneFakturyType.Delegated).ToList();

            if (tylko_niezatwierdzone)
            {
                list = list.Where(x => x.Status != DaneFakturyStatus.Okay).ToList();
            }

            dlg.SetProgress(new ProgressItem(ProgressDialogFlag.MaxValue) { MaxValue = list.Count });
            List<string> exceptions = new List<string>();
            // Labour cost per second, read once and used by LoadOneDocument to price the working
            // time reported by the API.
            var kosz_sek = Calculators.GetKosztPracyEvaSek(base.Context.DbSession);
            for (int i = 0; i < list.Count; i++)
            {
                try
                {
                    // A failing API refresh is recorded with the file name and the loop goes on,
                    // so the document still appears with its stored data.
                    LoadOneDocument(list[i], base.Context.DbSession, kosz_sek);
                }
                catch (Exception ex)
                {
                    exceptions.Add(list[i].PdfName + " - " + ex.Message);
                }
                dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Label)
                { Value = i, Label = string.Format(EVA.PobieramDokumetyZLokalnejBazy, i + 1, list.Count) });
                // An empty Xml gives a blank Faktura, so rows always carry an invoice object even
                // before recognition.
                var xml = !string.IsNullOrEmpty(list[i].Xml) ? Faktura.DeserializeXml(list[i].Xml) : new Faktura();
                var sd = GetScanData(list[i], xml);
                AddToSource(sd);
            }

            dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Label) { Value = 0, Label = EVA.PobieramDokumentyZBazyMeltalix });
            mainView.RefreshData();
            // Flush writes any pending changes made during the loop to the database.
            base.Context.DbSession.Flush();
        }

        /// <summary>
        /// Refreshes a document from the API only when it has a web index and its status is
        /// WysylanySerwer. The new StatusEva is always saved. When it is Zrealizowano, the
        /// corrected XML, status, OCR time and working time are copied, the document is marked
        /// Pobrano and PobranyzWWW, and its labour cost is added.
        /// </summary>
        private void LoadOneDocument(DaneFaktury j, ISession session, decimal kosz_sek)
        {
            if (!string.IsNullOrEmpty(j.WebIndeks))
            {
                if (j.Status == DaneFakturyStatus.WysylanySerwer)
                {
                    using (var trans = session.BeginTransaction())
                    {
                        var parsed = api.DownloadCorrectInvoice(j.WebIndeks);
                        j.StatusEva = (DocumentStatusWWW)parsed.StatusEva;
                        if (j.StatusEva == DocumentStatusWWW.Zrealizowano)
                        {
                            j.Xml = parsed.CorrectXml;
                            j.Status = (DaneFakturyStatus)parsed.Status;
                            j.OcrTime = parsed.OcrTime;
                            j.WorkingTimeBySpr = parsed.WorkingTime;
                            j.StatusEva = DocumentStatusWWW.Pobrano;
                            j.PobranyzWWW = true;
                            // Added rather than assigned, so every completed download increases
                            // the stored labour cost by the cost of its working time.
                            j.KosztPracowniczy += Calculators.PoliczKosztPracy(kosz_sek, parsed.WorkingTime);
                        }
                        session.Update(j);
                        trans.Commit();
                    }
                }
            }
        }

        /// <summary>
        /// Pairs the stored entity with its parsed invoice, then fills the FK-side fields from the
        /// register entry named by IdDokProgramFK.
        /// </summary>
        protected Common.Scan.ScanDataClass GetScanData(DaneFaktury df, Faktura f)
        {
            Common.Scan.ScanDataClass d = new Common.Scan.ScanDataClass()
            {
                DaneFaktury = df,
                Faktura = f
            };
            LoadDocumentByID(d, df.IdDokProgramFK);
            return d;
        }

        /// <summary>
        /// Reads the FK register entry only for Okay documents. Otherwise, or when no entry is
        /// found, the row gets empty date and number, zero amounts and ID_Wpis -1.
        /// MainView_PopupMenuShowing uses -1 as the sign that no entry exists.
        /// </summary>
        protected virtual void LoadDocumentByID(Common.Scan.ScanDataClass d, string id)
        {
            string data_wplywu = "";
            string nr_dok = "";
            decimal netto = 0;
            decimal vat = 0;
            decimal brutto = 0;
            int id_wpis = -1;

            if (d.DaneFaktury.Status == DaneFakturyStatus.Okay)
            {
                var rvat = program.GetRVatByID(id);
                if (rvat != null)
                {
                    // The issue date goes through ToShortDateString and back through StringToDate
                    // in ComminScanDataClass, so only the date part survives.
                    data_wplywu = rvat.DataWystawienia.HasValue ? rvat.DataWystawienia.Value.ToShortDateString() : "";
                    nr_dok = rvat.NumerDokumentu; netto = rvat.RazemNetto; vat = rvat.RazemVat;
                    brutto = rvat.RazemBrutto;
                    id_wpis = rvat.ID;
                }
            }
            ComminScanDataClass(d, data_wplywu, nr_dok, id_wpis, netto, vat, brutto);
        }

        /// <summary>
        /// DataWplywu is overwritten only when a date string is given, so an empty string keeps the
        /// row's previous value; the number, entry id and amounts are always replaced.
        /// </summary>
        protected void ComminScanDataClass(Common.Scan.ScanDataClass d, string data_wplywu, string nr_dok, int id_wpis, decimal netto, decimal vat, decimal brutto)
        {
            if (!string.IsNullOrEmpty(data_wplywu))
                d.DataWplywu = Converters.StringToDate(data_wplywu);

            d.NumerDokumentu = nr_dok;
            d.ID_Wpis = id_wpis;
            d.Netto = netto;
            d.Vat = vat;
            d.Brutto = brutto;
        }

        /// <summary>
        /// KontrahentStatus is 2 when the invoice's NIP flag is off. Otherwise it is 1 if any FK
        /// contractor's NIP, with dashes removed and trimmed, equals the invoice NIP, and 0 if none
        /// does. Example: "123-456-78-90" becomes "1234567890" and matches an invoice NIP
        /// "1234567890".
        /// </summary>
        private void AddToSource(Common.Scan.ScanDataClass sdc)
        {
            if (sdc.Faktura != null)
            {
                if (!sdc.Faktura.Kontrahent.FlagaNip)
                    sdc.KontrahentStatus = 2;
                else
                    sdc.KontrahentStatus = Convert.ToInt32(program.KontrahenciList.Count(q => q.NIP.Replace("-", "").Trim().Equals(sdc.Faktura.Kontrahent.NIP)) > 0);
            }
            scanDataClassBindingSource.Add(sdc);
        }

        /// <summary>
        /// Plain send passes true and assisted send passes false. The flag is stored in only_ocr
        /// before SendInvioces runs inside the progress dialog.
        /// </summary>
        protected void SendInvoiceToServer(bool only_ocr)
        {
            this.only_ocr = only_ocr;
            base.Context.AddLog("Uruchomiono metodę [SendInvoiceToServer] firmy " + loginKnt.PritenoLogin);
            using (var prog = new ProgressDialog2(SendInvioces, EVA.WysylanieDokumentow))
            {
                prog.ShowDialog();
            }
        }

        /// <summary>
        /// Sends only the selected rows that are still NewScan. Each document gets its own
        /// transaction and a 300 ms pause. An exception stops the loop, but documents sent before
        /// it stay committed as WysylanySerwer with their new web index.
        /// </summary>
        private void SendInvioces(ProgressDialog2 dlg, object obj)
        {
            dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Label) { Value = 0, Label = EVA.ZaczynamDzialanie });
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            var list = GetSelectedRows();
            list = list.Where(q => q.DaneFaktury.Status == DaneFakturyStatus.NewScan).ToList();
            if (list.Count == 0) return;
            base.Context.AddLog($"Ilość dokumentów do wysłania: {list.Count}");
            dlg.SetProgress(new ProgressItem(ProgressDialogFlag.MaxValue) { MaxValue = list.Count });
            int i = 1;
            try
            {
                foreach (var item in list)
                {
                    dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Label)
                    { Value = i, Label = $"{EVA.WysylanieDokumentow} {item.DaneFaktury.PdfName}" });
                    using (var trans = base.Context.DbSession.BeginTransaction())
                    {
                        var indeks = api.AddInvoice(loginKnt, item.DaneFaktury.ID, item.DaneFaktury.WebIndeks, item.DaneFaktury.TypeDoc, item.DaneFaktury.PdfName, only_ocr, item.DaneFaktury.DataSkanowania);
                        // An empty index from the API counts as a failure, so no document is
                        // marked sent without a web index.
                        if (string.IsNullOrEmpty(indeks)) throw new Exception("Brak ID z usługi REST EVA");
                        item.DaneFaktury.Status = DaneFakturyStatus.WysylanySerwer;
                        item.DaneFaktury.WebIndeks = indeks;
                        base.Context.DbSession.Update(item.DaneFaktury);
                        trans.Commit();
                        Thread.Sleep(300);
                        i++;
                        base.Context.AddLog($"Wysłano dokument: {item.DaneFaktury.PdfName} ->{i}");
                    }
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            mainView.RefreshData();
        }

        /// <summary>
        /// Resends the selected rows already in WysylanySerwer, passing their current WebIndeks,
        /// with no progress dialog. It uses only_ocr from the last SendInvoiceToServer call, and
        /// the first failure ends the loop after earlier resends were committed.
        /// </summary>
        private void SendInvoicesAgain()
        {
            var list = GetSelectedRows().Where(x => x.DaneFaktury.Status == DaneFakturyStatus.WysylanySerwer).ToList();
            int i = 1;
            try
            {
                base.Context.AddLog("Ilość dokumentów do wysłania: " + list.Count.ToString());
                foreach (var item in list)
                {
                    using (var trans = base.Context.DbSession.BeginTransaction())
                    {
                        var indeks = api.AddInvoice(loginKnt, item.DaneFaktury.ID, item.DaneFaktury.WebIndeks, item.DaneFaktury.TypeDoc, item.DaneFaktury.PdfName, only_ocr, item.DaneFaktury.DataSkanowania);
                        if (string.IsNullOrEmpty(indeks)) throw new Exception("Brak ID z usługi REST EVA");
                        item.DaneFaktury.Status = DaneFakturyStatus.WysylanySerwer;
                        item.DaneFaktury.WebIndeks = indeks;
                        base.Context.DbSession.Update(item.DaneFaktury);
                        trans.Commit();
                        Thread.Sleep(300);
                        i++;
                        base.Context.AddLog("Wysłano dokument: " + item.DaneFaktury.PdfName + " ->" + i.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            mainView.RefreshData();
        }

        /// <summary>
        /// Returns the checkbox-selected rows when any are selected, otherwise the focused row
        /// alone, otherwise an empty list; callers check Count before acting.
        /// </summary>
        protected List<Common.Scan.ScanDataClass> GetSelectedRows()
        {
            var list = new List<Common.Scan.ScanDataClass>();
            if (mainView.SelectedRowsCount > 0)
            {
                foreach (var item in mainView.GetSelectedRows())
                {
                    list.Add(mainView.GetRow(item) as Common.Scan.ScanDataClass);
                }
            }
            else if (mainView.FocusedRowHandle > -1)
                list.Add(mainView.GetFocusedRow() as Common.Scan.ScanDataClass);

            return list;
        }

        private void BtnGetDok_ItemClick(object sender, ItemClickEventArgs e)
        {
            GetDosuments();
        }

        /// <summary>
        /// Requires a configured IMAP account. The dialog returns files grouped by a key, and each
        /// file is stored as a Delegated document with the IMAP user and that key. The grid reloads
        /// if any group was returned.
        /// </summary>
        private void EmailItem_ItemClick(object sender, System.EventArgs e)
        {
            try
            {
                if (!base.Context.ImapGlobalSettings.IsConfigSet)
                    throw new Exception("Brak konfiguracji serwera IMAP");

                ImapImportDocsDialog d = new ImapImportDocsDialog(loginKnt, true);
                d.Context = base.Context;
                if (d.ShowDialog() != DialogResult.OK) { return; }
                foreach (var pair in d.Files)
                {
                    foreach (var item in pair.Value)
                    {
                        Savers.AddDaneFaktury(base.Context.DbSession, loginKnt, item, "", 0, false,
                            DaneFakturyType.Delegated, base.Context.LoginUser, null, base.Context.ImapGlobalSettings.User, pair.Key, true);
                    }
                }
                if (d.Files.Count > 0)
                    GetDosuments();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Reloading the view also re-reads the documents through GetDosuments after the base
        /// reload.
        /// </summary>
        protected override void ReLoadData()
        {
            base.ReLoadData();
            GetDosuments();
        }

        /// <summary>
        /// Runs the FK posting dialog on the selected rows, then re-reads the FK register data for
        /// every row that now has an FK document id, so the number and amount columns show the
        /// posted values.
        /// </summary>
        private void ExportToFk_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rows = GetSelectedRows();
            if (rows.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_docs_to_move);
                return;
            }
            ExportInvoicesToFKDialog dialog = new ExportInvoicesToFKDialog(rows, program, api);
            dialog.Context = base.Context;

            dialog.ShowDialog();
            foreach (var item in rows)
            {
                if (!string.IsNullOrEmpty(item.DaneFaktury.IdDokProgramFK))
                    LoadDocumentByID(item, item.DaneFaktury.IdDokProgramFK);
            }
            this.mainGrid.RefreshDataSource();

        }

        /// <summary>
        /// Hands the selected rows to the dialog that adds their contractors to the FK program;
        /// nothing runs when no row is selected.
        /// </summary>
        private void GetKontrahentsFromGUS_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rows = GetSelectedRows();
            if (rows.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_doc_get_customer);
                return;
            }

            try
            {

                AddMultiClientsDialog d = new AddMultiClientsDialog(program, rows);
                d.Context = base.Context;
                d.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Opens the client's folder in the shell when it exists, otherwise reports the missing
        /// path.
        /// </summary>
        private void OpenClientDirItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (loginKnt == null) return;
            if (System.IO.Directory.Exists(loginKnt.FolderPath))
                Process.Start(loginKnt.FolderPath);
            else
                CommonDialogs.MessageBoxError(string.Format(MainLang.no_directory, loginKnt.FolderPath));
        }

        /// <summary>
        /// Only asks for the target file; the writing happens in Saver_SaveFileOkEvent, which reads
        /// the current selection again.
        /// </summary>
        private void ExportToXml_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rows = GetSelectedRows();
            if (rows.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row_at_least_one);
                return;
            }
            SaveFileHelper saver = new SaveFileHelper("faktury.xml");

            saver.AddFilter(EVA.PlikXml, "*.xml");
            saver.SaveFileOkEvent += Saver_SaveFileOkEvent;
            saver.Save();

        }

        /// <summary>
        /// Searches the loaded rows, then filters the hidden SearchCol column by the returned text.
        /// Single quotes are doubled for the filter syntax, so a'b becomes [SearchCol] = 'a''b'.
        /// </summary>
        private void Search_ItemClick(object sender, ItemClickEventArgs e)
        {

            var dialog = new SearchInInvoicesDialog(scanDataClassBindingSource.List.Cast<Common.Scan.ScanDataClass>().ToList(), DaneFakturyType.Delegated);
            dialog.Context = base.Context;
            var res = dialog.ShowDialog();
            if (res != DialogResult.OK) return;

            searchEdit.Text = dialog.SearchTxt;

            colSearch.FilterInfo = new ColumnFilterInfo($"[SearchCol] = '{dialog.SearchTxt?.Replace("'", "''")}'");
        }

        /// <summary>
        /// Serializes the invoices of the selected rows into one XML document and writes it to the
        /// chosen file. The waiter is closed on both success and failure, before any message box.
        /// </summary>
        private void Saver_SaveFileOkEvent(SaveFileOkEvent e)
        {
            string xml = string.Empty;
            try
            {
                var rows = GetSelectedRows();
                base.Context.ShowWaiter(EVA.GenerowaniePlikuEksportu, "Proszę czekać");

                ExportScanDataItem i = new ExportScanDataItem();
                i.Faktury.AddRange(rows.Select(q => q.Faktura));
                xml = i.SerializeToString();
                System.IO.File.WriteAllText(e.FileName, xml);

                base.Context.CloseWaiter();
                CommonDialogs.MessageBoxInfo(string.Format(MainLang.file_save_in, e.FileName));
            }
            catch (Exception ex)
            {
                base.Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Formats display text only. Status columns show the enum's description, and time columns
        /// treat the cell value as ticks: 12,345,678 ticks are 1.2345678 s and appear as "1.235
        /// sek.".
        /// </summary>
        private void MainView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.CellValue == null || e.RowHandle < 0) return;

            if (e.Column == colStatus)
            {
                e.DisplayText = ((DaneFakturyStatus)e.CellValue).DescriptionAttr();
            }
            else if (e.Column == colCzasOcr)
            {
                e.DisplayText = $"{Math.Round(new TimeSpan(Convert.ToInt64(e.CellValue)).TotalSeconds, 3)} sek.";
            }
            else if (e.Column == colCzasPracySpr)
            {
                e.DisplayText = $"{Math.Round(new TimeSpan(Convert.ToInt64(e.CellValue)).TotalSeconds, 3)} sek.";
            }
            else if (e.Column == colStatusEva)
            {
                e.DisplayText = ((DocumentStatusWWW)e.CellValue).DescriptionAttr();
            }
            else if (e.Column == colStatusRozlKb)
            {
                e.DisplayText = ((StatusRozliczeniaKB)e.CellValue).DescriptionAttr();
            }
        }

        /// <summary>
        /// Enter on a focused row opens the same editor as a double-click.
        /// </summary>
        private void MainView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (mainView.FocusedRowHandle > -1)
                {
                    EditFaktura();
                }
            }
        }

        /// <summary>
        /// Uses only the focused row, unlike GetSelectedRows, and returns null when no row is
        /// focused.
        /// </summary>
        protected Common.Scan.ScanDataClass GetSelectedRow()
        {
            Common.Scan.ScanDataClass d = null;
            if (mainView.FocusedRowHandle > -1)
            {
                d = mainView.GetFocusedRow() as Common.Scan.ScanDataClass;
            }

            return d;
        }

        /// <summary>
        /// The stopwatch starts before the dialog opens, so the time passed to CommitFvat includes
        /// the whole editing time. Approved, unreadable, corrected, not-to-book and
        /// attention-needed documents open the invoice editor; new and sent ones only open a PDF
        /// preview; any other status does nothing.
        /// </summary>
        protected void EditFaktura()
        {
            try
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();

                var data = GetSelectedRow();
                // Tells the editor whether the document is already approved in the FK program.
                var isWprowadzony = data.DaneFaktury.Status == DaneFakturyStatus.Okay;

                switch (data.DaneFaktury.Status)
                {
                    case DaneFakturyStatus.Okay:
                    case DaneFakturyStatus.NieCzytelna:
                    case DaneFakturyStatus.Poprawiony:
                    case DaneFakturyStatus.NieKsiegowac:
                    case DaneFakturyStatus.WymagaUwagi:
                        FakturaCoreDialog d = new FakturaCoreDialog(data, isWprowadzony, program, ocr, okres_roboczy, faster_input, default_rejestr, gus, odwzorowanie_kategorii, scan_settings, false, base.Context, false,  false);

                        if (d.ShowDialog(this) == DialogResult.OK)
                        {
                            // The chosen register is kept for the next invoice opened in this
                            // view.
                            default_rejestr = d.DefaultRejestr;
                            CommitFvat(d.CommitItem, base.Context.DbSession, sw);

                            // Re-reads the FK register entry after the commit so the grid shows
                            // the booked number and amounts.
                            LoadDocumentByID(data, data.DaneFaktury.IdDokProgramFK);
                            if (rozliczenieKBCore.IsRozliczKB)
                                rozliczenieKBCore.RozliczKB(data, base.Context, program);
                            if (dodajSkanDoFK)
                                DodajPdfToFk(data, d.CommitItem);

                            this.mainGrid.RefreshDataSource();
                        }
                        d.Dispose();
                        d = null;
                        break;

                    case DaneFakturyStatus.NewScan:
                    case DaneFakturyStatus.WysylanySerwer:
                        var pdv = new PdfViewerDialog(data.DaneFaktury.PdfName);

                        pdv.ShowDialog();

                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Saves the editor's result in one transaction. A not-to-book result only sets
        /// NieCzytelna. Otherwise the new invoice is serialized into the entity, approval user and
        /// time are recorded, the row is updated, and the statistics count rises. Relies on
        /// statystyka created at login.
        /// </summary>
        public void CommitFvat(CommitFvatItem commit_item, ISession session, Stopwatch sw)
        {
            using (var trans = session.BeginTransaction())
            {
                var document = commit_item.Data;
                string xml = string.Empty;
                if (commit_item.NieDoKsiegowania)
                {
                    document.DaneFaktury.Status = DaneFakturyStatus.NieCzytelna;
                }
                else
                {
                    document.DaneFaktury.Status = DaneFakturyStatus.Okay;
                    xml = Faktura.SerializeObject(commit_item.FaktutaNew);
                    document.DaneFaktury.Xml = xml;
                    document.DaneFaktury.Zatwierdzil = base.Context.LoginUser.Name;
                    document.DaneFaktury.DataZatwierdzenia = DateTime.Now;
                    document.Faktura = commit_item.FaktutaNew;
                    document.KontrahentStatus = 1;
                    // Entry time in milliseconds from the stopwatch started in EditFaktura; the
                    // int conversion holds up to about 24.8 days.
                    document.DaneFaktury.CzasWprowadzenia = Convert.ToInt32(sw.Elapsed.TotalMilliseconds);
                    statystyka.IloscFakturWprowadzonych = statystyka.IloscFakturWprowadzonych + 1;
                }

                // Working time is added for both outcomes, so time spent marking a document as
                // not-to-book also counts.
                statystyka.EfektywnyCzasPracy = AddEfektywnyCzasPracy(sw.Elapsed);
                // Moves focus one row down before the commit, so OpenNext starts its search below
                // the row just saved.
                if (mainView.FocusedRowHandle != mainView.RowCount)
                    mainView.FocusedRowHandle++;
                session.Update(document.DaneFaktury);
                trans.Commit();

                // Runs after the local commit and sends the FK document id with the XML; for a
                // not-to-book result the XML is empty.
                api.UpdateIdFkDoc(document.DaneFaktury.WebIndeks, document.DaneFaktury.IdDokProgramFK, xml);

                // OpenNext may call EditFaktura again, which can land here again, so approvals
                // chain row by row while the user keeps choosing to open the next one.
                if (commit_item.OpenNext)
                {
                    OpenNext();
                }
            }
        }

        /// <summary>
        /// Starting at the focused row, opens the first row that is missing or not yet Okay.
        /// Example: with focus on row 4 and rows 4 and 5 Okay, row 6 is focused and edited; if
        /// every remaining row is Okay, nothing opens.
        /// </summary>
        private void OpenNext()
        {
            var fhr = mainView.FocusedRowHandle;
            if (fhr == mainView.RowCount) return;

            for (int i = fhr; i < mainView.RowCount; i++)
            {
                Common.Scan.ScanDataClass d = mainView.GetRow(i) as Common.Scan.ScanDataClass;
                if (d == null || !(d.DaneFaktury.Status == DaneFakturyStatus.Okay)) { mainView.FocusedRowHandle = i; EditFaktura(); return; }
            }
        }

        /// <summary>
        /// Adds time to the stored TimeSpan string. Example: stored "00:05:00" plus 90 seconds
        /// returns "00:06:30". An empty store returns the new time alone, and a missing statistics
        /// row returns zero.
        /// </summary>
        private string AddEfektywnyCzasPracy(TimeSpan time)
        {
            if (statystyka == null) return TimeSpan.Zero.ToString();
            if (string.IsNullOrEmpty(statystyka.EfektywnyCzasPracy)) return time.ToString();

            var ts = TimeSpan.Parse(statystyka.EfektywnyCzasPracy);
            ts += time;
            return ts.ToString();
        }
        #endregion [ Events - create menu ]
        #region [ Timers and backgrounw workers events  ]

        /// <summary>
        /// Starts the background update only when the previous one has finished, so timer ticks
        /// never overlap.
        /// </summary>
        private void InfoTimer_Tick(object sender, EventArgs e)
        {
            if (!updateWorker.IsBusy)
                updateWorker.RunWorkerAsync();
        }

        private void UpdateWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            UpdatePanelInfo();
        }

        /// <summary>
        /// Runs on the worker thread and reads the grid's binding list. It returns early without a
        /// client or its folder, and any exception is ignored so a failed refresh never reaches the
        /// user.
        /// </summary>
        private void UpdatePanelInfo()
        {
            try
            {
                if (loginKnt == null)
                    return;
                if (!Directory.Exists(loginKnt.FolderPath))
                    return;

                var list = scanDataClassBindingSource.List.Cast<Common.Scan.ScanDataClass>().ToList();
                if (edit_date_od.EditValue != null && edit_date_do.EditValue != null)
                {
                    // Counts as new any row that is NewScan, sent to the server, or downloaded
                    // from the web.
                    var nowe = list.Count(q => (q.DaneFaktury.Status == DaneFakturyStatus.NewScan)
                    || q.DaneFaktury.PobranyzWWW || q.DaneFaktury.Status == DaneFakturyStatus.WysylanySerwer);
                    var zatwierdzone = list.Count(q => (q.DaneFaktury.Status == DaneFakturyStatus.Okay));
                    var tekst = string.Format(EVA.alert1, nowe, zatwierdzone);
                }
            }
            catch { }
        }
        #endregion [ Timers and backgrounw workers events  ]
        #region [ MenuItems ]

        /// <summary>
        /// Deletes selected documents with their files, but approved (Okay) documents are skipped
        /// without a message. The files are deleted after the database commit.
        /// </summary>
        private void DeleteRekords()
        {
            if (mainView.SelectedRowsCount < 1)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row_at_least_one);
                return;
            }
            if (CommonDialogs.MessageBoxYesNo(MainLang.delete_rows_quest) == DialogResult.No)
                return;

            // The rows are collected into a list first, so removing items from the binding source
            // below does not shift the handles still to be read.
            int[] iLPs = mainView.GetSelectedRows();

            var l = new List<Common.Scan.ScanDataClass>();
            foreach (var i in iLPs)
            {
                l.Add(mainView.GetRow(i) as Common.Scan.ScanDataClass);
            }

            using (var trans = base.Context.DbSession.BeginTransaction())
            {
                foreach (var item in l)
                {
                    // Only the database entity and the grid row are removed here; the files wait
                    // until the transaction has committed.
                    if (item.DaneFaktury.Status != DaneFakturyStatus.Okay)
                    {
                        base.Context.DbSession.Delete(item.DaneFaktury);
                        scanDataClassBindingSource.Remove(item);
                    }
                }
                trans.Commit();
                // Filters the same list again by status, so only files of the deleted documents
                // are removed.
                foreach (var item in l.Where(x => x.DaneFaktury.Status != DaneFakturyStatus.Okay))
                    if (File.Exists(item.DaneFaktury.PdfName))
                        File.Delete(item.DaneFaktury.PdfName);
                if (mainView.FocusedRowHandle > -1)
                    mainView.UnselectRow(mainView.FocusedRowHandle);
                mainView.RefreshData();
                CommonDialogs.MessageBoxInfo(MainLang.delete_correctly);
            }
        }

        /// <summary>
        /// Builds the context menu entries in the order they appear. Items with a Tag are adjusted
        /// per row in MainView_PopupMenuShowing. Items without one are always enabled. Derived
        /// views may override this to supply other entries.
        /// </summary>
        protected virtual void CreateMenuItems()
        {
            menu_items = new List<DXMenuItem>()
            {
                new DXMenuItem(EVA.WyslijDoEva,  EvaSend_Click, menuIcons.Images[14]),
                new DXMenuItem(EVA.WyslijDoEvaZAsysta,  EvaSendWithAssist_Click,  menuIcons.Images[15]) ,
                new DXMenuItem(EVA.OtworzPlikDokumentu,  OtwórzPlikDokumentuToolStripMenuItem_Click, menuIcons.Images[1]),
                new DXMenuItem(EVA.KopiujSciezkeDokumentu, KopiujŚcieżkeDokumentuToolStripMenuItem_Click, menuIcons.Images[2]),
                new DXMenuItem(EVA.PrzejdzDoKataloguSkanowania, PrzejdźDoKataloguSkanowaniaToolStripMenuItem_Click, menuIcons.Images[3]),
                new DXMenuItem(EVA.UsunZaznaczone, UsuńZaznaczoneToolStripMenuItem_Click, menuIcons.Images[4]),
                new DXMenuItem(EVA.PobierzZPominieciemAsysty, PobierzZpominieciemAsystyMenuItem_Click),
            };

            // The Tag "NieKsiegowacItem" lets the popup handler switch this item's caption between
            // setting and clearing the flag.
            var noKsieg = new DXMenuItem(EVA.DokumentNieDoKsiegowania,
                DokumentNieKsięgowalnyToolStripMenuItem_Click, menuIcons.Images[6]) { Tag = "NieKsiegowacItem" };
            menu_items.Add(noKsieg);
            menu_items.Add(new DXMenuItem(EVA.WyslijDokumentyPoczta,
                ĄToolStripMenuItem_Click, menuIcons.Images[7]));

            // Undoing approval, permanent deletion, moving to another client and resending are
            // offered only to administrators.
            if (base.Context.IsAdmin)
            {
                var noProc = new DXMenuItem(EVA.CofnijZatwierdzenie,
                   NieprzetworzonoMenuItem_Click, menuIcons.Images[8]) { Tag = "NieprzetworzonyFlag" };
                menu_items.Add(noProc);
                menu_items.Add(new DXMenuItem(EVA.UsunPermanentnie,
                    DeleteAdmin_Click, menuIcons.Images[13]));
                menu_items.Add(new DXMenuItem(EVA.PrzeniesDoInnegoKlienta,
                    ChangeClientDocs_Click, menuIcons.Images[9]) { Tag = "PrzeniesDoInnegoKlienta" });
                menu_items.Add(new DXMenuItem("Wyślij ponownie", SendAgain_Click));
            }
            var vati = new DXMenuItem(EVA.SprawdzStatusPodatnika,
                CheckStatus_Click, menuIcons.Images[10]) { Tag = "StatusVat" };
            menu_items.Add(vati);
            menu_items.Add(new DXMenuItem(EVA.ZapiszWWybranejLokalizacji,
                CopyToFolder_Click, menuIcons.Images[11]));
            menu_items.Add(new DXMenuItem(EVA.DrukujZaznaczone,
                PrintSelected_Click, menuIcons.Images[12]));

            var downloadi = new DXMenuItem(EVA.PobierzPonownieZApi,
                DownloadInvoiceAgain_Click) { Tag = "DownloadAgain" };
            menu_items.Add(downloadi);

            // The item for opening in Priteno is added only when the FK program type is Priteno.
            if (ContextApp.PROGRAM_TYP == ProgramFKTyp.Priteno)
            {
                var oi = new DXMenuItem(EVA.OtworzWOknieOptimy,
                    OpenPriteno_Click, menuIcons.Images[12]) { Tag = "OpenPritenoItem" };
                menu_items.Add(oi);
            }

            // Always added; its handler settles the focused row through rozliczenieKBCore.
            menu_items.Add(new DXMenuItem("Rozlicz", RozliczKBEvent_Click) { Tag = "RozliczKB" });
        }

        /// <summary>
        /// Opens the document in the reader program next to the executable. The path is quoted so
        /// paths with spaces stay one argument, and the waiter is closed in finally whether or not
        /// the start fails.
        /// </summary>
        private void OtwórzPlikDokumentuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var d = GetSelectedRow();
            if (d == null) return;
            if (!File.Exists(d.DaneFaktury.PdfName))
            {
                CommonDialogs.MessageBoxError(string.Format(MainLang.NoFile, d.DaneFaktury.PdfName)); return;
            }
            try
            {
                base.Context.ShowWaiter($"{EVA.TrwaOtwieranieAplikacji}", "Proszę czekać");

                Process.Start(Path.Combine(Application.StartupPath, "MeltalixReader.exe"), "\"" + d.DaneFaktury.PdfName + "\"");
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                base.Context.CloseWaiter();
            }
        }

        private void EvaSend_Click(object sender, System.EventArgs e)
        {
            SendInvoiceToServer(true);
        }

        private void EvaSendWithAssist_Click(object sender, System.EventArgs e)
        {
            SendInvoiceToServer(false);
        }

        /// <summary>
        /// Copies the focused document's full file path to the clipboard.
        /// </summary>
        private void KopiujŚcieżkeDokumentuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var d = GetSelectedRow();
            if (d != null)
                Clipboard.SetText(d.DaneFaktury.PdfName);
        }

        /// <summary>
        /// Opens Explorer with the file highlighted, using the /select switch.
        /// </summary>
        private void PrzejdźDoKataloguSkanowaniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var d = GetSelectedRow(); if (d == null) return;
            if (File.Exists(d.DaneFaktury.PdfName))
                Process.Start("explorer.exe", "/select," + d.DaneFaktury.PdfName);
            else
                CommonDialogs.MessageBoxInfo(string.Format(MainLang.NoFile, d.DaneFaktury.PdfName));
        }

        private void UsuńZaznaczoneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteRekords();
        }

        /// <summary>
        /// Toggles the not-to-book flag of the focused row. Example: a row in NieKsiegowac becomes
        /// WymagaUwagi with both flags false, and any other row becomes NieKsiegowac with both
        /// flags true. Ctrl+L calls this as well.
        /// </summary>
        private void DokumentNieKsięgowalnyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var d = GetSelectedRow();
            if (d == null) return;
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            using (var trans = base.Context.DbSession.BeginTransaction())
            {
                bool isNieKsieg = !(d.DaneFaktury.Status == DaneFakturyStatus.NieKsiegowac);
                d.DaneFaktury.NieKsiegowac = isNieKsieg;
                d.DaneFaktury.PrzetworzonoPlik = isNieKsieg;
                d.DaneFaktury.Status = d.DaneFaktury.NieKsiegowac ? DaneFakturyStatus.NieKsiegowac :
                    DaneFakturyStatus.WymagaUwagi;
                base.Context.DbSession.Update(d.DaneFaktury);
                trans.Commit();
                mainGrid.RefreshDataSource();
            }
        }

        /// <summary>
        /// Hands the PDFs of the selected rows to the mail client as attachments, with a subject
        /// naming the client; a false return turns the returned error text into an error box.
        /// </summary>
        private void ĄToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var rows = GetSelectedRows();
            if (rows.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row_at_least_one);
                return;
            }
            try
            {
                base.Context.ShowWaiter($"{EVA.TrwaUruchamianieKlientaPoczty}", "Proszę czekać");
                CustomMailSender mailSender = new CustomMailSender();
                List<string> files = rows.Select(b => b.DaneFaktury.PdfName).ToList();

                string error = string.Empty;
                if (!mailSender.SendClientMail(files, ref error, $"Dokumenty firmy: {loginKnt.PritenoLogin}", "", ""))
                {
                    throw new Exception(error);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                base.Context.CloseWaiter();
            }
        }

        /// <summary>
        /// Deletes the focused row whatever its status, including approved documents. The file is
        /// removed only after the commit, and only if it still exists.
        /// </summary>
        private void DeleteAdmin_Click(object sender, EventArgs e)
        {
            if (CommonDialogs.MessageBoxYesNo($"{MainLang.delete_row_quest}\n{MainLang.doc_is_confirmed}") == DialogResult.No)
                return;

            if (mainView.FocusedRowHandle < 0)
                return;
            var d = mainView.GetFocusedRow() as Common.Scan.ScanDataClass;

            try
            {
                using (var trans = base.Context.DbSession.BeginTransaction())
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    var path = d.DaneFaktury.PdfName;
                    base.Context.DbSession.Delete(d.DaneFaktury);
                    trans.Commit();
                    if (File.Exists(path))
                        File.Delete(path);
                    scanDataClassBindingSource.Remove(d);
                    mainGrid.RefreshDataSource();
                    CommonDialogs.MessageBoxInfo(MainLang.delete_correctly);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }

        }

        /// <summary>
        /// Puts the focused document back to Poprawiony, so it can be approved again.
        /// </summary>
        private void NieprzetworzonoMenuItem_Click(object sender, EventArgs e)
        {
            if (CommonDialogs.MessageBoxYesNo(MainLang.doc_set_unprocessed) == DialogResult.No)
                return;

            if (mainView.FocusedRowHandle < 0)
                return;
            var d = mainView.GetFocusedRow() as Common.Scan.ScanDataClass;

            try
            {
                using (var trans = base.Context.DbSession.BeginTransaction())
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    d.DaneFaktury.Status = DaneFakturyStatus.Poprawiony;
                    base.Context.DbSession.Update(d.DaneFaktury);
                    trans.Commit();
                    mainGrid.RefreshDataSource();
                    CommonDialogs.MessageBoxInfo(MainLang.successful);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Moves the selected documents to a client picked in the dialog. For each document the
        /// server-side client is changed, the file is moved into the new client's done directory
        /// for purchases or sales, and the entity is updated. All database changes are committed
        /// together at the end.
        /// </summary>
        private void ChangeClientDocs_Click(object sender, EventArgs e)
        {
            if (mainView.SelectedRowsCount < 1)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row_at_least_one);
                return;
            }
            if (CommonDialogs.MessageBoxYesNo(MainLang.doc_move_another_customer_quest) == DialogResult.No)
                return;

            int[] iLPs = mainView.GetSelectedRows();

            var l = new List<Common.Scan.ScanDataClass>();
            foreach (var i in iLPs)
            {
                l.Add(mainView.GetRow(i) as Common.Scan.ScanDataClass);
            }

            ClientsListDialog d = new ClientsListDialog();
            d.Context = base.Context;
            if (d.ShowDialog() == DialogResult.OK)
            {
                var pathGenerator = new ClientMainPathGenerator(d.Client);
                using (var trans = base.Context.DbSession.BeginTransaction())
                {
                    base.Context.ShowWaiter($"{EVA.TrwaPrzenoszenie}", "Proszę czekać");
                    // Records each moved file with its old path, so a later failure can put the
                    // files back.
                    var moved = new List<KeyValuePair<Common.Scan.ScanDataClass, string>>();
                    try
                    {
                        // A separate API client is created and logged in for this operation.
                        EvaAPI api = new EvaAPI(base.Context.Licencja.ServiceEvaUrl);
                        api.Login(MobConstants.EvaApiUser, MobConstants.EvaApiPassword);
                        foreach (var item in l)
                        {
                            item.DaneFaktury.Kontrahent = d.Client;

                            FileInfo f = new FileInfo(item.DaneFaktury.PdfName);

                            // The server must answer exactly "OK"; any other reply aborts the
                            // whole move.
                            if (!api.ChangeDocumentClient(item.DaneFaktury.WebIndeks, d.Client.EvaApiId).Equals("OK"))
                                throw new Exception("Błąd zmiany na serwerze API");

                            // Purchase documents go to the purchase done directory and everything
                            // else to the sales one.
                            var path = item.DaneFaktury.TypeDoc == TypRejestruView.Zakup ? pathGenerator.ZakupPath.DoneDirFull :
                                     pathGenerator.SprzedazPath.DoneDirFull;
                            path = Path.Combine(path, f.Name);
                            f.MoveTo(path);
                            moved.Add(new KeyValuePair<Common.Scan.ScanDataClass, string>(item, item.DaneFaktury.PdfName));
                            item.DaneFaktury.PdfName = path;
                            base.Context.AddLog("Przesieniono plik " + f.Name + " do klienta " + d.Client.PritenoLogin);
                            base.Context.DbSession.Update(item.DaneFaktury);
                        }
                        // Committed only after every document succeeded, then the grid reloads
                        // from the database.
                        trans.Commit();
                        BtnGetDok_ItemClick(sender, null);
                    }
                    catch (Exception ex)
                    {
                        // Moves the files already moved back to their old paths and restores
                        // PdfName. The uncommitted transaction is rolled back when the using block
                        // disposes it.
                        foreach (var m in moved)
                        {
                            if (File.Exists(m.Key.DaneFaktury.PdfName))
                                File.Move(m.Key.DaneFaktury.PdfName, m.Value);
                            m.Key.DaneFaktury.PdfName = m.Value;
                        }
                        CommonDialogs.MessageBoxError(ex);
                    }
                    finally { base.Context.CloseWaiter(); }
                }
            }
        }

        private void SendAgain_Click(object sender, EventArgs e)
        {
            SendInvoicesAgain();
        }

        /// <summary>
        /// Checks the VAT status of the focused row's contractor NIP; with no focused row, the user
        /// is asked to choose one.
        /// </summary>
        private void CheckStatus_Click(object sender, EventArgs e)
        {
            var d = GetSelectedRow();
            if (d == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_doc_check); return;
            }

            StatusVatChecker.CheckStatusVat(d.Faktura.Kontrahent.NIP, base.Context);
        }

        /// <summary>
        /// Downloads data for the selected rows whose remote status is WTrakcie, one at a time
        /// through GetOneDocumentFromEva, then closes the dialog. Any exception ends the loop and
        /// is shown as an error.
        /// </summary>
        private void DoWorkFromEvaSelected(ProgressDialog2 dlg, object obj)
        {
            try
            {
                dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Label) { Value = 0, Label = EVA.ZaczynamDzialanie });

                var list = GetSelectedRows().Where(x => x.DaneFaktury.StatusEva == DocumentStatusWWW.WTrakcie).ToList();
                dlg.SetProgress(new ProgressItem(ProgressDialogFlag.MaxValue) { MaxValue = list.Count });
                var kosz_sek = Calculators.GetKosztPracyEvaSek(base.Context.DbSession);
                var api2 = new EvaAPI(base.Context.Licencja.ServiceEvaUrl);
                api2.Login(MobConstants.EvaApiUser, MobConstants.EvaApiPassword);
                for (int i = 0; i < list.Count; i++)
                {
                    dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Label)
                    { Value = i + 1, Label = string.Format(EVA.PobieranieDokumentu, i + 1, list.Count) });
                    GetOneDocumentFromEva(list[i]);
                }
                dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Close) { Value = 0, Label = EVA.PobieranieDokumentu });
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Downloads the corrected data again for each selected row and refreshes the grid
        /// afterwards, even after an error.
        /// </summary>
        private void DownloadInvoiceAgain_Click(object sender, EventArgs e)
        {
            var rows = GetSelectedRows();
            if (rows.Count == 0) return;

            base.Context.ShowWaiter(EVA.PobieranieDokumentu, "Proszę czekać");

            try
            {
                foreach (var item in rows)
                {
                    GetAgainOneDocumentFromEva(item);
                }
                base.Context.CloseWaiter();
            }
            catch (Exception ex)
            {
                // The waiter is closed before the error box so the two don't overlap.
                base.Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
            mainView.RefreshData();
        }

        /// <summary>
        /// Stores the corrected XML and status again but leaves StatusEva unchanged; a null answer
        /// leaves the row untouched. The row's Faktura is rebuilt from the stored XML after the
        /// commit.
        /// </summary>
        private void GetAgainOneDocumentFromEva(Common.Scan.ScanDataClass s)
        {
            var parsed = api.DownloadCorrectInvoiceAgain(s.DaneFaktury.WebIndeks);
            if (parsed == null) return;

            using (var trans = base.Context.DbSession.BeginTransaction())
            {
                s.DaneFaktury.Xml = parsed.CorrectXml;
                s.DaneFaktury.Status = (DaneFakturyStatus)parsed.Status;

                base.Context.DbSession.Update(s.DaneFaktury);
                trans.Commit();
            }
            s.Faktura = !string.IsNullOrEmpty(s.DaneFaktury.Xml) ? Faktura.DeserializeXml(s.DaneFaktury.Xml) : new Faktura();
        }

        /// <summary>
        /// Like GetAgainOneDocumentFromEva but uses the invoice-data call and also stores
        /// StatusEva; a null answer changes nothing.
        /// </summary>
        private void GetOneDocumentFromEva(Common.Scan.ScanDataClass s)
        {
            var parsed = api.DownloadInvoiceData(s.DaneFaktury.WebIndeks);
            if (parsed == null) return;

            using (var trans = base.Context.DbSession.BeginTransaction())
            {
                s.DaneFaktury.Xml = parsed.CorrectXml;
                s.DaneFaktury.Status = (DaneFakturyStatus)parsed.Status;
                s.DaneFaktury.StatusEva = (DocumentStatusWWW)parsed.StatusEva;
                base.Context.DbSession.Update(s.DaneFaktury);
                trans.Commit();
            }
            s.Faktura = !string.IsNullOrEmpty(s.DaneFaktury.Xml) ? Faktura.DeserializeXml(s.DaneFaktury.Xml) : new Faktura();
        }

        /// <summary>
        /// Copies the selected files into a chosen folder, then opens it. A name collision gets a
        /// GUID name with a .pdf extension, for example "3f2a….pdf", so existing files are never
        /// overwritten. The first copy error stops the rest.
        /// </summary>
        private void CopyToFolder_Click(object sender, EventArgs e)
        {
            var rows = GetSelectedRows();
            if (rows.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_rows);
                return;
            }
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() != DialogResult.OK) return;
            string dir_path = dlg.SelectedPath;

            try
            {
                foreach (var row in rows)
                {
                    FileInfo info = new FileInfo(row.DaneFaktury.PdfName);
                    string path = Path.Combine(dir_path, info.Name);
                    if (File.Exists(path))
                    {
                        path = Path.Combine(dir_path, System.Guid.NewGuid().ToString() + ".pdf");
                    }
                    info.CopyTo(path);
                }
                Process.Start(dir_path);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }

        }

        /// <summary>
        /// Prints the PDFs of the selected rows in one batch.
        /// </summary>
        private void PrintSelected_Click(object sender, EventArgs e)
        {
            var rows = GetSelectedRows();
            if (rows.Count == 0) return;
            var data = rows.Select(q => q.DaneFaktury.PdfName).ToList();
            PrintHelper helper = new PrintHelper();
            helper.MultiPrint(data.ToArray());
        }

        private void OpenPriteno_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs DoWorkFromEvaSelected inside a progress dialog to download results for rows still
        /// in progress.
        /// </summary>
        private void PobierzZpominieciemAsystyMenuItem_Click(object sender, EventArgs e)
        {
            using (var prog = new ProgressDialog2(DoWorkFromEvaSelected))
            {
                prog.ShowDialog();
            }
        }

        /// <summary>
        /// Settles the focused row through rozliczenieKBCore on demand; errors are shown, not
        /// rethrown.
        /// </summary>
        private void RozliczKBEvent_Click(object sender, EventArgs e)
        {
            try
            {
                var d = GetSelectedRow();
                if (d == null) return;
                rozliczenieKBCore.RozliczKB(d, base.Context, program);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// The dialog decides whether it has anything to show; it opens only when Show_Form is
        /// true.
        /// </summary>
        private void GetClientErrors()
        {
            ClientErrorsDialog d = new ClientErrorsDialog(loginKnt);
            d.Context = base.Context;
            if (d.Show_Form)
                d.ShowDialog();
        }
        #endregion [ MenuItems ]
        #region [ GridView Events ]

        /// <summary>
        /// A double-click opens the invoice editor for the clicked row.
        /// </summary>
        private void MainView_RowClick(object sender, RowClickEventArgs e)
        {
            if (e.Clicks == 2)
            {
                EditFaktura();
            }
        }

        /// <summary>
        /// Selected or focused rows get a green background. The fore color is then set again by
        /// status: Okay rows keep dark green and all others turn blue, even when selected.
        /// </summary>
        private void MainView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.IsRowSelected(e.RowHandle) || view.FocusedRowHandle == e.RowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.FromArgb(109, 237, 205);
                e.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 74, 60);
                e.HighPriority = true;
            }

            Common.Scan.ScanDataClass d = mainView.GetRow(e.RowHandle) as Common.Scan.ScanDataClass;
            if (d == null) return;

            if (d.DaneFaktury.Status == DaneFakturyStatus.Okay)
                e.Appearance.ForeColor = System.Drawing.Color.FromArgb(16, 74, 60);
            else
                e.Appearance.ForeColor = System.Drawing.Color.FromArgb(70, 59, 235);
        }

        /// <summary>
        /// Focuses the right-clicked row first, so handlers that use GetSelectedRow act on it. It
        /// then adjusts each tagged item for that row's state and adds every item to the menu.
        /// Untagged items are added without changes.
        /// </summary>
        private void MainView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (!e.HitInfo.InRow || e.Menu == null)
                return;
            ((GridView)sender).FocusedRowHandle = e.HitInfo.RowHandle;

            var data = mainView.GetRow(e.HitInfo.RowHandle) as Common.Scan.ScanDataClass;
            if (data == null) return;
            for (int i = 0; i < menu_items.Count; i++)
            {
                switch (menu_items[i].Tag?.ToString())
                {
                    case "PoprawItem":
                    case "OpenPritenoItem":
                    case "StatusVat":
                        // Opening in the FK program and the VAT status check need a processed
                        // file; a null flag counts as not processed.
                        menu_items[i].Enabled = data.DaneFaktury.PrzetworzonoPlik.GetValueOrDefault(); break;
                    case "NieprzetworzonyFlag":
                        // Undoing approval is enabled only for a processed document with no FK
                        // register entry (ID_Wpis -1).
                        menu_items[i].Enabled = data.DaneFaktury.PrzetworzonoPlik.GetValueOrDefault()
                            && data.ID_Wpis == -1;
                        break;
                    case "NieKsiegowacItem":
                        // A processed document not flagged as not-to-book cannot be flagged;
                        // otherwise the caption shows whether the action sets or clears the flag.
                        if (data.DaneFaktury.PrzetworzonoPlik.GetValueOrDefault() && !data.DaneFaktury.NieKsiegowac)
                        {
                            menu_items[i].Enabled = false;
                            break;
                        }
                        else if (data.DaneFaktury.Status == DaneFakturyStatus.NieKsiegowac)
                            menu_items[i].Caption = EVA.CofnijFlageNieDoKsiegowania;
                        else
                            menu_items[i].Caption = EVA.DokumentNieDoKsiegowania;

                        menu_items[i].Enabled = true;
                        break;
                    case "DownloadAgain":
                        // A new download is offered only for documents at the server, with
                        // corrections at the server, or corrected.
                        menu_items[i].Enabled = data.DaneFaktury.Status == DaneFakturyStatus.WysylanySerwerCorrect ||
                            data.DaneFaktury.Status == DaneFakturyStatus.WysylanySerwer ||
                            data.DaneFaktury.Status == DaneFakturyStatus.Poprawiony;
                        break;
                    case "PrzeniesDoInnegoKlienta":
                        menu_items[i].Enabled = data.DaneFaktury.Status != DaneFakturyStatus.WysylanySerwer;
                        break;
                    default:
                        break;
                }
                ((DXSubMenuItem)e.Menu).Items.Add(menu_items[i]);
            }
        }
        #endregion [ GridView Events ]
        #region [ Filters ]

        /// <summary>
        /// Builds the grid filter from the checked status boxes, whose Tag holds the status number,
        /// and the type combo. Example: Nowy (Tag 0) and Zatwierdzony (Tag 1) checked with index 1
        /// give "([DaneFaktury.Status] = 0 OR [DaneFaktury.Status] = 1) AND [DaneFaktury.TypeDoc] =
        /// 0". With nothing checked and index 0, the filter is empty and all rows show.
        /// </summary>
        private void FilterData()
        {
            var selected = new List<CheckEdit>() { nowyCheck, poprawionyCheck, nieczytelnyCheck, zatwierdzonyCheck,
                wyslanyCheck, wymagaUwagiCheck, nieDoKsiegCheck }
            .Where(q => q.Checked).ToList();
            var statuses = selected.Select(q => Convert.ToInt32(q.Tag)).ToList();
            string filter = statuses.Count > 0 ? "(" : string.Empty;
            for (int i = 0; i < statuses.Count; i++)
            {
                filter += $"[DaneFaktury.Status] = {statuses[i]}";
                if (i < statuses.Count - 1)
                    filter += " OR ";
            }
            if (statuses.Count > 0) filter += ")";
            // " AND " is added only when a status part exists and a type is chosen, so the filter
            // never starts with a bare AND.
            if (!string.IsNullOrEmpty(filter) && typDocEdit.SelectedIndex > 0)
                filter += " AND ";

            // Index 0 ("WSZYSTKIE") adds no type condition; indexes 1 and 2 follow the combo item
            // order set in InitializeComponent.
            switch (typDocEdit.SelectedIndex)
            {
                case 1: filter += "[DaneFaktury.TypeDoc] = 0"; break;
                case 2: filter += "[DaneFaktury.TypeDoc] = 1"; break;
            }
            mainView.ActiveFilterString = filter;
        }

        private void EtapDokCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterData();
        }

        private void StatusCheck_CheckedChanged(object sender, EventArgs e)
        {
            FilterData();
        }
        #endregion [ Filters ]
        #region [ Keys ]

        /// <summary>
        /// Virtual, so derived views can change what Ctrl+A selects.
        /// </summary>
        protected virtual void SelectAll()
        {
            mainView.SelectAll();
        }

        /// <summary>
        /// Handles Ctrl+A and Ctrl+L before the base class does. Every command key also restarts
        /// logout_timer; ?. skips the restart when the field is not yet assigned.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.A:
                    SelectAll();
                    break;
                case Keys.Control | Keys.L:
                    DokumentNieKsięgowalnyToolStripMenuItem_Click(null, new EventArgs());
                    break;
                default: break;
            }
            logout_timer?.Restart();
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion [ Keys ]

        /// <summary>
        /// The clear button empties the read-only search box and removes the SearchCol filter set
        /// by Search_ItemClick.
        /// </summary>
        private void SearchEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            searchEdit.Text = string.Empty;
            colSearch.FilterInfo = new ColumnFilterInfo();
        }

        /// <summary>
        /// Attaches the document's PDF to the FK program, titled with the FK document number and
        /// linked to the contractor and the register entry. Errors are shown with their own caption
        /// and not rethrown, so the approval already saved stands.
        /// </summary>
        public void DodajPdfToFk(Common.Scan.ScanDataClass data, CommitFvatItem commitFvat)
        {
            if (obdCreator == null)
                obdCreator = MainOBDCreator.GetOBDCreator(program);
            try
            {
                obdCreator.Create(new OBDItem() { FilePath = data.DaneFaktury.PdfName, KontrahentId = commitFvat.FaktutaNew.Kontrahent.IdFk, Tytul = data.NumerDokumentu, RvatId = data.DaneFaktury.IdDokProgramFK });
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex, "Błąd dodawania skanu pdf do programu FK");
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid data source holding ScanDataClass rows; DoWork, AddToSource and the delete handlers
        /// change it directly.
        /// </summary>
        private System.Windows.Forms.BindingSource scanDataClassBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDataSkanowania;
        private DevExpress.XtraGrid.Columns.GridColumn colFilePath;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDokF;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWplywu;
        private DevExpress.XtraGrid.Columns.GridColumn colNumerDokumentu;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colVat;
        private DevExpress.XtraGrid.Columns.GridColumn colBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colID_Wpis;
        private DevExpress.XtraGrid.Columns.GridColumn colProcentRozpoznania;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasWprowadzania;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahentStatus;
        private DevExpress.XtraBars.PopupMenu sendInvoicesMenu;
        private DevExpress.XtraBars.PopupMenu copyFileMenu;
        private System.Windows.Forms.OpenFileDialog openDocumentsDialog;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        /// <summary>
        /// Started and stopped by login and logout; each tick starts updateWorker when it is idle.
        /// </summary>
        protected System.Windows.Forms.Timer infoTimer;
        /// <summary>
        /// Runs UpdatePanelInfo off the UI thread and supports cancellation requests from LogoutFk.
        /// </summary>
        private System.ComponentModel.BackgroundWorker updateWorker;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        protected DevExpress.XtraEditors.ComboBoxEdit typDocEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        protected DevExpress.XtraLayout.LayoutControlItem typDocLayoutItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyItemEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasOcr;
        private DevExpress.XtraGrid.Columns.GridColumn colCzasPracySpr;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit nieDoKsiegCheck;
        private DevExpress.XtraEditors.CheckEdit wymagaUwagiCheck;
        private DevExpress.XtraEditors.CheckEdit wyslanyCheck;
        private DevExpress.XtraEditors.CheckEdit zatwierdzonyCheck;
        private DevExpress.XtraEditors.CheckEdit nieczytelnyCheck;
        private DevExpress.XtraEditors.CheckEdit poprawionyCheck;
        private DevExpress.XtraEditors.CheckEdit nowyCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusEva;
        private DevExpress.XtraEditors.ButtonEdit searchEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        /// <summary>
        /// Hidden column bound to SearchCol; only Search_ItemClick and SearchEdit_ButtonClick set
        /// or clear its filter.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSearch;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.Utils.ImageCollection menuIcons;
        private DevExpress.XtraBars.BarStaticItem programFkUserLabel;
        private DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit repositoryItemRibbonSearchEdit1;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusRozlKb;

        /// <summary>
        /// Disposes the designer's component container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Grid columns bind through dotted FieldName paths to nested
        /// ScanDataClass properties such as DaneFaktury.Status. The seven status checkboxes all
        /// start checked and carry the Tag numbers FilterData reads. The type combo's item order
        /// matches FilterData's index cases, and the three copy buttons share
        /// CopyFileItem_ItemClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseModuleView));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.scanDataClassBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colDataSkanowania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataDokF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWplywu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currencyItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID_Wpis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcentRozpoznania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzasWprowadzania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sendInvoicesMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.copyFileMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.openDocumentsDialog = new System.Windows.Forms.OpenFileDialog();
            this.infoTimer = new System.Windows.Forms.Timer(this.components);
            this.updateWorker = new System.ComponentModel.BackgroundWorker();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.searchEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.nieDoKsiegCheck = new DevExpress.XtraEditors.CheckEdit();
            this.wymagaUwagiCheck = new DevExpress.XtraEditors.CheckEdit();
            this.wyslanyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.zatwierdzonyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.nieczytelnyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.poprawionyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.nowyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.typDocEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.typDocLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.colCzasOcr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzasPracySpr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusEva = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSearch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuIcons = new DevExpress.Utils.ImageCollection(this.components);
            this.repositoryItemRibbonSearchEdit1 = new DevExpress.XtraBars.Ribbon.Internal.RepositoryItemRibbonSearchEdit();
            this.programFkUserLabel = new DevExpress.XtraBars.BarStaticItem();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.colStatusRozlKb = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanDataClassBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendInvoicesMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyFileMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nieDoKsiegCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wymagaUwagiCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wyslanyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zatwierdzonyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nieczytelnyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poprawionyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDocEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDocLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGrid
            // 
            this.mainGrid.DataSource = this.scanDataClassBindingSource;
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.currencyItemEdit});
            this.mainGrid.Size = new System.Drawing.Size(1176, 423);
            this.mainGrid.TabIndex = 0;
            // 
            // mainView
            // 
            this.mainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mainView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);
            this.mainView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mainView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.FooterPanel.Options.UseFont = true;
            this.mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.HeaderPanel.Options.UseFont = true;
            this.mainView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.Row.Options.UseFont = true;
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataSkanowania,
            this.colFilePath,
            this.colStatus,
            this.colDataDokF,
            this.colDataWplywu,
            this.colNumerDokumentu,
            this.colKontrahent,
            this.colNetto,
            this.colVat,
            this.colBrutto,
            this.colID_Wpis,
            this.colProcentRozpoznania,
            this.colCzasWprowadzania,
            this.colKontrahentStatus,
            this.colCzasOcr,
            this.colCzasPracySpr,
            this.colId,
            this.colStatusEva,
            this.colSearch,
            this.gridColumn1,
            this.colStatusRozlKb});
            this.mainView.IndicatorWidth = 65;
            this.mainView.OptionsFind.AlwaysVisible = true;
            this.mainView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.mainView.OptionsSelection.MultiSelect = true;
            this.mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.mainView.OptionsView.ShowAutoFilterRow = true;
            this.mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mainView.OptionsView.ShowFooter = true;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.MainView_RowClick);
            this.mainView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.MainView_CustomDrawCell);
            this.mainView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.MainView_RowStyle);
            this.mainView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.MainView_PopupMenuShowing);
            this.mainView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.MainView_KeyUp);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(16, 461);
            this.groupControl1.Size = new System.Drawing.Size(1176, 109);
            this.groupControl1.TabIndex = 2;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.programFkUserLabel);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 787);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1208, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.programFkUserLabel});
            this.ribbon.MaxItemId = 8;
            this.ribbon.Size = new System.Drawing.Size(1208, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // scanDataClassBindingSource
            // 
            this.scanDataClassBindingSource.DataSource = typeof(Common.Scan.ScanDataClass);
            // 
            // colDataSkanowania
            // 
            this.colDataSkanowania.Caption = "Data skanowania";
            this.colDataSkanowania.FieldName = "DaneFaktury.DataSkanowania";
            this.colDataSkanowania.MaxWidth = 105;
            this.colDataSkanowania.Name = "colDataSkanowania";
            this.colDataSkanowania.OptionsColumn.AllowEdit = false;
            this.colDataSkanowania.OptionsColumn.ReadOnly = true;
            this.colDataSkanowania.Visible = true;
            this.colDataSkanowania.VisibleIndex = 1;
            this.colDataSkanowania.Width = 101;
            // 
            // colFilePath
            // 
            this.colFilePath.Caption = "Ścieżka pliku";
            this.colFilePath.FieldName = "DaneFaktury.PdfName";
            this.colFilePath.Name = "colFilePath";
            this.colFilePath.OptionsColumn.AllowEdit = false;
            this.colFilePath.OptionsColumn.ReadOnly = true;
            this.colFilePath.Visible = true;
            this.colFilePath.VisibleIndex = 10;
            this.colFilePath.Width = 109;
            // 
            // colDataDokF
            // 
            this.colDataDokF.Caption = "Data dokumentu";
            this.colDataDokF.FieldName = "DataDokF";
            this.colDataDokF.Name = "colDataDokF";
            this.colDataDokF.OptionsColumn.AllowEdit = false;
            this.colDataDokF.OptionsColumn.ReadOnly = true;
            this.colDataDokF.Visible = true;
            this.colDataDokF.VisibleIndex = 3;
            this.colDataDokF.Width = 92;
            // 
            // colDataWplywu
            // 
            this.colDataWplywu.Caption = "Data wpływu";
            this.colDataWplywu.FieldName = "DataWplywu";
            this.colDataWplywu.Name = "colDataWplywu";
            this.colDataWplywu.OptionsColumn.AllowEdit = false;
            this.colDataWplywu.OptionsColumn.ReadOnly = true;
            this.colDataWplywu.Visible = true;
            this.colDataWplywu.VisibleIndex = 4;
            this.colDataWplywu.Width = 82;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.Caption = "Nr. dokumentu (program FK)";
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.OptionsColumn.AllowEdit = false;
            this.colNumerDokumentu.OptionsColumn.ReadOnly = true;
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 5;
            this.colNumerDokumentu.Width = 82;
            // 
            // colNetto
            // 
            this.colNetto.ColumnEdit = this.currencyItemEdit;
            this.colNetto.FieldName = "Netto";
            this.colNetto.Name = "colNetto";
            this.colNetto.OptionsColumn.AllowEdit = false;
            this.colNetto.OptionsColumn.ReadOnly = true;
            this.colNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Netto", "{0:n2}")});
            this.colNetto.Visible = true;
            this.colNetto.VisibleIndex = 7;
            this.colNetto.Width = 81;
            // 
            // currencyItemEdit
            // 
            this.currencyItemEdit.AutoHeight = false;
            this.currencyItemEdit.Mask.EditMask = "n2";
            this.currencyItemEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.currencyItemEdit.Mask.UseMaskAsDisplayFormat = true;
            this.currencyItemEdit.Name = "currencyItemEdit";
            // 
            // colVat
            // 
            this.colVat.ColumnEdit = this.currencyItemEdit;
            this.colVat.FieldName = "Vat";
            this.colVat.Name = "colVat";
            this.colVat.OptionsColumn.AllowEdit = false;
            this.colVat.OptionsColumn.ReadOnly = true;
            this.colVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Vat", "{0:n2}")});
            this.colVat.Visible = true;
            this.colVat.VisibleIndex = 8;
            this.colVat.Width = 81;
            // 
            // colBrutto
            // 
            this.colBrutto.ColumnEdit = this.currencyItemEdit;
            this.colBrutto.FieldName = "Brutto";
            this.colBrutto.Name = "colBrutto";
            this.colBrutto.OptionsColumn.AllowEdit = false;
            this.colBrutto.OptionsColumn.ReadOnly = true;
            this.colBrutto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Brutto", "{0:n2}")});
            this.colBrutto.Visible = true;
            this.colBrutto.VisibleIndex = 9;
            this.colBrutto.Width = 84;
            // 
            // colID_Wpis
            // 
            this.colID_Wpis.FieldName = "ID_Wpis";
            this.colID_Wpis.Name = "colID_Wpis";
            this.colID_Wpis.OptionsColumn.AllowEdit = false;
            this.colID_Wpis.OptionsColumn.ReadOnly = true;
            // 
            // colProcentRozpoznania
            // 
            this.colProcentRozpoznania.FieldName = "ProcentRozpoznania";
            this.colProcentRozpoznania.Name = "colProcentRozpoznania";
            this.colProcentRozpoznania.OptionsColumn.AllowEdit = false;
            this.colProcentRozpoznania.OptionsColumn.ReadOnly = true;
            // 
            // colCzasWprowadzania
            // 
            this.colCzasWprowadzania.FieldName = "CzasWprowadzania";
            this.colCzasWprowadzania.Name = "colCzasWprowadzania";
            this.colCzasWprowadzania.OptionsColumn.AllowEdit = false;
            this.colCzasWprowadzania.OptionsColumn.ReadOnly = true;
            // 
            // colKontrahentStatus
            // 
            this.colKontrahentStatus.FieldName = "KontrahentStatus";
            this.colKontrahentStatus.Name = "colKontrahentStatus";
            this.colKontrahentStatus.OptionsColumn.AllowEdit = false;
            this.colKontrahentStatus.OptionsColumn.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "DaneFaktury.Status";
            this.colStatus.MinWidth = 180;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 2;
            this.colStatus.Width = 180;
            // 
            // colKontrahent
            // 
            this.colKontrahent.Caption = "Kontrahent";
            this.colKontrahent.FieldName = "Faktura.Kontrahent.NIP";
            this.colKontrahent.Name = "colKontrahent";
            this.colKontrahent.OptionsColumn.AllowEdit = false;
            this.colKontrahent.OptionsColumn.ReadOnly = true;
            this.colKontrahent.Visible = true;
            this.colKontrahent.VisibleIndex = 6;
            this.colKontrahent.Width = 82;
            // 
            // sendInvoicesMenu
            // 
            this.sendInvoicesMenu.Name = "sendInvoicesMenu";
            this.sendInvoicesMenu.Ribbon = this.ribbon;
            // 
            // copyFileMenu
            // 
            this.copyFileMenu.ItemLinks.Add(this.barButtonItem2);
            this.copyFileMenu.ItemLinks.Add(this.barButtonItem3);
            this.copyFileMenu.ItemLinks.Add(this.barButtonItem4);
            this.copyFileMenu.Name = "copyFileMenu";
            this.copyFileMenu.Ribbon = this.ribbon;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Faktury jednostronnicowe";
            this.barButtonItem2.Id = 2;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Tag = false;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CopyFileItem_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Faktury wielostronnicowe";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Tag = true;
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CopyFileItem_ItemClick);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Faktury pisane ręcznie";
            this.barButtonItem4.Id = 4;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CopyFileItem_ItemClick);
            // 
            // openDocumentsDialog
            // 
            this.openDocumentsDialog.Filter = "Plik PDF(*pdf)|*.pdf|Plik grafiki|*.jpg; *.jpeg; *.tiff; *.tif; *.png";
            this.openDocumentsDialog.Multiselect = true;
            // 
            // infoTimer
            // 
            this.infoTimer.Tick += new System.EventHandler(this.InfoTimer_Tick);
            // 
            // updateWorker
            // 
            this.updateWorker.WorkerSupportsCancellation = true;
            this.updateWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.UpdateWorker_DoWork);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.searchEdit);
            this.layoutControl2.Controls.Add(this.labelControl1);
            this.layoutControl2.Controls.Add(this.nieDoKsiegCheck);
            this.layoutControl2.Controls.Add(this.wymagaUwagiCheck);
            this.layoutControl2.Controls.Add(this.wyslanyCheck);
            this.layoutControl2.Controls.Add(this.zatwierdzonyCheck);
            this.layoutControl2.Controls.Add(this.nieczytelnyCheck);
            this.layoutControl2.Controls.Add(this.poprawionyCheck);
            this.layoutControl2.Controls.Add(this.nowyCheck);
            this.layoutControl2.Controls.Add(this.typDocEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 29);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(612, 209, 250, 350);
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1172, 78);
            this.layoutControl2.TabIndex = 25;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // searchEdit
            // 
            this.searchEdit.Location = new System.Drawing.Point(975, 42);
            this.searchEdit.MenuManager = this.ribbon;
            this.searchEdit.Name = "searchEdit";
            this.searchEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.searchEdit.Properties.Appearance.Options.UseFont = true;
            editorButtonImageOptions1.Image = global::Meltalix.EVA.View.Properties.Resources.Dodatkowe3Usun16x16;
            this.searchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.searchEdit.Properties.ReadOnly = true;
            this.searchEdit.Size = new System.Drawing.Size(182, 32);
            this.searchEdit.StyleController = this.layoutControl2;
            this.searchEdit.TabIndex = 34;
            this.searchEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SearchEdit_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(110, 18);
            this.labelControl1.StyleController = this.layoutControl2;
            this.labelControl1.TabIndex = 33;
            this.labelControl1.Text = "Status dokumentu:";
            // 
            // nieDoKsiegCheck
            // 
            this.nieDoKsiegCheck.EditValue = true;
            this.nieDoKsiegCheck.Location = new System.Drawing.Point(495, 35);
            this.nieDoKsiegCheck.MenuManager = this.ribbon;
            this.nieDoKsiegCheck.Name = "nieDoKsiegCheck";
            this.nieDoKsiegCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nieDoKsiegCheck.Properties.Appearance.Options.UseFont = true;
            this.nieDoKsiegCheck.Properties.Caption = "Dokument nie do księgowania";
            this.nieDoKsiegCheck.Size = new System.Drawing.Size(337, 22);
            this.nieDoKsiegCheck.StyleController = this.layoutControl2;
            this.nieDoKsiegCheck.TabIndex = 32;
            this.nieDoKsiegCheck.Tag = "100";
            this.nieDoKsiegCheck.CheckedChanged += new System.EventHandler(this.StatusCheck_CheckedChanged);
            // 
            // wymagaUwagiCheck
            // 
            this.wymagaUwagiCheck.EditValue = true;
            this.wymagaUwagiCheck.Location = new System.Drawing.Point(226, 33);
            this.wymagaUwagiCheck.MenuManager = this.ribbon;
            this.wymagaUwagiCheck.Name = "wymagaUwagiCheck";
            this.wymagaUwagiCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wymagaUwagiCheck.Properties.Appearance.Options.UseFont = true;
            this.wymagaUwagiCheck.Properties.Caption = "Wymaga uwagi";
            this.wymagaUwagiCheck.Size = new System.Drawing.Size(263, 22);
            this.wymagaUwagiCheck.StyleController = this.layoutControl2;
            this.wymagaUwagiCheck.TabIndex = 31;
            this.wymagaUwagiCheck.Tag = "103";
            this.wymagaUwagiCheck.CheckedChanged += new System.EventHandler(this.StatusCheck_CheckedChanged);
            // 
            // wyslanyCheck
            // 
            this.wyslanyCheck.EditValue = true;
            this.wyslanyCheck.Location = new System.Drawing.Point(121, 33);
            this.wyslanyCheck.MenuManager = this.ribbon;
            this.wyslanyCheck.Name = "wyslanyCheck";
            this.wyslanyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wyslanyCheck.Properties.Appearance.Options.UseFont = true;
            this.wyslanyCheck.Properties.Caption = "Wysłany";
            this.wyslanyCheck.Size = new System.Drawing.Size(99, 22);
            this.wyslanyCheck.StyleController = this.layoutControl2;
            this.wyslanyCheck.TabIndex = 30;
            this.wyslanyCheck.Tag = "102";
            this.wyslanyCheck.CheckedChanged += new System.EventHandler(this.StatusCheck_CheckedChanged);
            // 
            // zatwierdzonyCheck
            // 
            this.zatwierdzonyCheck.EditValue = true;
            this.zatwierdzonyCheck.Location = new System.Drawing.Point(699, 5);
            this.zatwierdzonyCheck.MenuManager = this.ribbon;
            this.zatwierdzonyCheck.Name = "zatwierdzonyCheck";
            this.zatwierdzonyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zatwierdzonyCheck.Properties.Appearance.Options.UseFont = true;
            this.zatwierdzonyCheck.Properties.Caption = "Zatwierdzony";
            this.zatwierdzonyCheck.Size = new System.Drawing.Size(133, 22);
            this.zatwierdzonyCheck.StyleController = this.layoutControl2;
            this.zatwierdzonyCheck.TabIndex = 29;
            this.zatwierdzonyCheck.Tag = "1";
            this.zatwierdzonyCheck.CheckedChanged += new System.EventHandler(this.StatusCheck_CheckedChanged);
            // 
            // nieczytelnyCheck
            // 
            this.nieczytelnyCheck.EditValue = true;
            this.nieczytelnyCheck.Location = new System.Drawing.Point(495, 5);
            this.nieczytelnyCheck.MenuManager = this.ribbon;
            this.nieczytelnyCheck.Name = "nieczytelnyCheck";
            this.nieczytelnyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nieczytelnyCheck.Properties.Appearance.Options.UseFont = true;
            this.nieczytelnyCheck.Properties.Caption = "Dokument nieczytelny";
            this.nieczytelnyCheck.Size = new System.Drawing.Size(198, 22);
            this.nieczytelnyCheck.StyleController = this.layoutControl2;
            this.nieczytelnyCheck.TabIndex = 28;
            this.nieczytelnyCheck.Tag = "2";
            this.nieczytelnyCheck.CheckedChanged += new System.EventHandler(this.StatusCheck_CheckedChanged);
            // 
            // poprawionyCheck
            // 
            this.poprawionyCheck.EditValue = true;
            this.poprawionyCheck.Location = new System.Drawing.Point(226, 5);
            this.poprawionyCheck.MenuManager = this.ribbon;
            this.poprawionyCheck.Name = "poprawionyCheck";
            this.poprawionyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.poprawionyCheck.Properties.Appearance.Options.UseFont = true;
            this.poprawionyCheck.Properties.Caption = "Poprawiony (do zatwierdzenia)";
            this.poprawionyCheck.Size = new System.Drawing.Size(263, 22);
            this.poprawionyCheck.StyleController = this.layoutControl2;
            this.poprawionyCheck.TabIndex = 27;
            this.poprawionyCheck.Tag = "3";
            this.poprawionyCheck.CheckedChanged += new System.EventHandler(this.StatusCheck_CheckedChanged);
            // 
            // nowyCheck
            // 
            this.nowyCheck.EditValue = true;
            this.nowyCheck.Location = new System.Drawing.Point(121, 5);
            this.nowyCheck.MenuManager = this.ribbon;
            this.nowyCheck.Name = "nowyCheck";
            this.nowyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nowyCheck.Properties.Appearance.Options.UseFont = true;
            this.nowyCheck.Properties.Caption = "Nowy";
            this.nowyCheck.Size = new System.Drawing.Size(99, 22);
            this.nowyCheck.StyleController = this.layoutControl2;
            this.nowyCheck.TabIndex = 26;
            this.nowyCheck.Tag = "0";
            this.nowyCheck.CheckedChanged += new System.EventHandler(this.StatusCheck_CheckedChanged);
            // 
            // typDocEdit
            // 
            this.typDocEdit.EditValue = "WSZYSTKIE";
            this.typDocEdit.Location = new System.Drawing.Point(975, 4);
            this.typDocEdit.Name = "typDocEdit";
            this.typDocEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typDocEdit.Properties.Appearance.Options.UseFont = true;
            this.typDocEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.typDocEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.typDocEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.typDocEdit.Properties.Items.AddRange(new object[] {
            "WSZYSTKIE",
            "ZAKUP",
            "SPRZEDAŻ"});
            this.typDocEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.typDocEdit.Size = new System.Drawing.Size(182, 32);
            this.typDocEdit.StyleController = this.layoutControl2;
            this.typDocEdit.TabIndex = 22;
            this.typDocEdit.SelectedIndexChanged += new System.EventHandler(this.EtapDokCombo_SelectedIndexChanged);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.typDocLayoutItem,
            this.emptySpaceItem3,
            this.emptySpaceItem5,
            this.layoutControlItem5,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem4,
            this.layoutControlItem9});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1172, 80);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // typDocLayoutItem
            // 
            this.typDocLayoutItem.Control = this.typDocEdit;
            this.typDocLayoutItem.Location = new System.Drawing.Point(860, 0);
            this.typDocLayoutItem.Name = "typDocLayoutItem";
            this.typDocLayoutItem.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.typDocLayoutItem.Size = new System.Drawing.Size(297, 36);
            this.typDocLayoutItem.Text = "Typ dokumentu:";
            this.typDocLayoutItem.TextSize = new System.Drawing.Size(95, 18);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(833, 0);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(27, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(27, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(27, 76);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(1157, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(11, 76);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.nowyCheck;
            this.layoutControlItem5.Location = new System.Drawing.Point(116, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(105, 28);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.poprawionyCheck;
            this.layoutControlItem1.Location = new System.Drawing.Point(221, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(269, 28);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.nieczytelnyCheck;
            this.layoutControlItem2.Location = new System.Drawing.Point(490, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(204, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.zatwierdzonyCheck;
            this.layoutControlItem3.Location = new System.Drawing.Point(694, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(126, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(139, 30);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.wyslanyCheck;
            this.layoutControlItem6.Location = new System.Drawing.Point(116, 28);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(105, 48);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.wymagaUwagiCheck;
            this.layoutControlItem7.Location = new System.Drawing.Point(221, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(269, 48);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.nieDoKsiegCheck;
            this.layoutControlItem8.Location = new System.Drawing.Point(490, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(343, 46);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.labelControl1;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(116, 76);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem9.Control = this.searchEdit;
            this.layoutControlItem9.Location = new System.Drawing.Point(860, 36);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(206, 40);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlItem9.Size = new System.Drawing.Size(297, 40);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Filtr treści:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(95, 18);
            // 
            // colCzasOcr
            // 
            this.colCzasOcr.Caption = "Czas OCR";
            this.colCzasOcr.FieldName = "DaneFaktury.OcrTime";
            this.colCzasOcr.Name = "colCzasOcr";
            this.colCzasOcr.OptionsColumn.AllowEdit = false;
            this.colCzasOcr.OptionsColumn.ReadOnly = true;
            // 
            // colCzasPracySpr
            // 
            this.colCzasPracySpr.Caption = "Czas pracy spr.";
            this.colCzasPracySpr.FieldName = "DaneFaktury.WorkingTimeBySpr";
            this.colCzasPracySpr.Name = "colCzasPracySpr";
            this.colCzasPracySpr.OptionsColumn.AllowEdit = false;
            this.colCzasPracySpr.OptionsColumn.ReadOnly = true;
            // 
            // colId
            // 
            this.colId.Caption = "ID";
            this.colId.FieldName = "DaneFaktury.ID";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.ReadOnly = true;
            // 
            // colStatusEva
            // 
            this.colStatusEva.Caption = "Status EVA";
            this.colStatusEva.FieldName = "DaneFaktury.StatusEva";
            this.colStatusEva.Name = "colStatusEva";
            this.colStatusEva.OptionsColumn.AllowEdit = false;
            this.colStatusEva.OptionsColumn.ReadOnly = true;
            this.colStatusEva.Visible = true;
            this.colStatusEva.VisibleIndex = 12;
            // 
            // colSearch
            // 
            this.colSearch.FieldName = "SearchCol";
            this.colSearch.Name = "colSearch";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ID EVA";
            this.gridColumn1.FieldName = "DaneFaktury.WebIndeks";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // menuIcons
            // 
            this.menuIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("menuIcons.ImageStream")));
            this.menuIcons.Images.SetKeyName(0, "DokumentNieczytelny.png");
            this.menuIcons.Images.SetKeyName(1, "OtworzPlikDokumentu.png");
            this.menuIcons.Images.SetKeyName(2, "KopiujSciezkeDokumentu.png");
            this.menuIcons.Images.SetKeyName(3, "PrzejdzDoKataloguSkanowania.png");
            this.menuIcons.Images.SetKeyName(4, "UsunZaznaczone.png");
            this.menuIcons.Images.SetKeyName(5, "PoprawDokument.png");
            this.menuIcons.Images.SetKeyName(6, "DokumentNieDoKsiegowania.png");
            this.menuIcons.Images.SetKeyName(7, "WyslijDokumentPoczta.png");
            this.menuIcons.Images.SetKeyName(8, "CofnijZatwierdzenie.png");
            this.menuIcons.Images.SetKeyName(9, "PrzeniesDoInnegoKlienta.png");
            this.menuIcons.Images.SetKeyName(10, "SprawdzStatusPodatnika.png");
            this.menuIcons.Images.SetKeyName(11, "ZapiszWWybranejLokalizacji.png");
            this.menuIcons.Images.SetKeyName(12, "DrukujZaznaczone.png");
            this.menuIcons.Images.SetKeyName(13, "UsunPernamentnie.png");
            this.menuIcons.Images.SetKeyName(14, "16x16_wyślij_do_EVA.png");
            this.menuIcons.Images.SetKeyName(15, "16x16_wyślij_do_EVA_z_asysta.png");
            // 
            // repositoryItemRibbonSearchEdit1
            // 
            this.repositoryItemRibbonSearchEdit1.AllowFocused = false;
            this.repositoryItemRibbonSearchEdit1.AutoHeight = false;
            this.repositoryItemRibbonSearchEdit1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions2.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            this.repositoryItemRibbonSearchEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemRibbonSearchEdit1.Name = "repositoryItemRibbonSearchEdit1";
            this.repositoryItemRibbonSearchEdit1.NullText = "Search";
            // 
            // programFkUserLabel
            // 
            this.programFkUserLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.programFkUserLabel.Caption = "Zaloguj do programu FK...";
            this.programFkUserLabel.Id = 7;
            this.programFkUserLabel.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.programFkUserLabel.ItemAppearance.Normal.Options.UseForeColor = true;
            this.programFkUserLabel.Name = "programFkUserLabel";
            // 
            // alertControl1
            // 
            this.alertControl1.HtmlTemplate.Styles = resources.GetString("alertControl1.HtmlTemplate.Styles");
            this.alertControl1.HtmlTemplate.Template = resources.GetString("alertControl1.HtmlTemplate.Template");
            // 
            // colStatusRozlKb
            // 
            this.colStatusRozlKb.Caption = "Rozliczenie KB";
            this.colStatusRozlKb.FieldName = "DaneFaktury.StatusRozlKB";
            this.colStatusRozlKb.Name = "colStatusRozlKb";
            this.colStatusRozlKb.OptionsColumn.AllowEdit = false;
            this.colStatusRozlKb.OptionsColumn.ReadOnly = true;
            this.colStatusRozlKb.Visible = true;
            this.colStatusRozlKb.VisibleIndex = 11;
            // 
            // BaseModuleView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1208, 824);
            this.HelpUrl = "https://help.example/wiedza/eva-ksiegowanie-dokumentow/";
            this.IconOptions.ShowIcon = false;
            this.Name = "BaseModuleView";
            this.Text = "BaseModuleView";
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanDataClassBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sendInvoicesMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.copyFileMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nieDoKsiegCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wymagaUwagiCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wyslanyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zatwierdzonyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nieczytelnyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poprawionyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDocEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typDocLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRibbonSearchEdit1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
