/*
 * Runs a ribbon-driven grid module for scanned invoice documents. The constructor reloads the
 * shared FK settings and creates the SOAP client, the GUS search service, the viewer settings, the
 * KB settlement helper and, if it can, the OCR engine. CreateMenu builds the ribbon groups whose
 * buttons lead to the scan, upload, KSeF, e-mail and tool handlers. It registers those groups so
 * that EnableDisableControls can show or hide them together. Editing a row goes through
 * EditFaktura, which checks the mode and starts a stopwatch, and then through OnEditFaktura, which
 * opens the invoice dialog and runs the commit steps in a fixed order. ClosingModule stops and
 * releases the timers, the OCR engine and the worker, then saves statistics.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Common.Enums;
using Common.Functions;
using Common.FK.Core;
using Fk.Core.Interfaces;
using Common.MojeBiuro;
using Common.Scan.Classes;
using Common.Scan.Langs;
using Common.Scan.View.Dialogs;
using Common.Settings;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Controls;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Business.Interfaces;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Logic;
using DalreFen;
using BIRService;
using Common.Core.Items;
using Common.Core.View.Dialogs;
using Common.Core.View.Views;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010;
using Common.Scan.Items;
using Ksef.Logic;

namespace Common.Scan.View.Modules
{
    public partial class ScanPanelBase : BaseGridFkView
    {
        #region Konstruktor

        public ScanPanelBase()
        {
            view_version = 3;
            InitializeComponent();

            stop_watch = new Stopwatch();
            logout_timer = new Stopwatch();
            // Replaces the static ContextApp.SETTING_FK with a new Setting and loads it, so every
            // new panel reloads settings that any other code reading ContextApp.SETTING_FK will
            // then see.
            Meltalix.Business.ContextApp.SETTING_FK = new Setting();
            Meltalix.Business.ContextApp.SETTING_FK.Load();

            soap = new SOAPMeltalix();

            // The GUS service reads ContextApp.GusApiKey once, here, so a key changed later does
            // not reach this instance.
            InitGus();
            scanViewerSettings = new ScanViewerSettings();
            rozliczenieKbCore = new RozliczenieKBCore(this);

            // An OCR start-up failure is shown to the user but not rethrown, so the panel still
            // opens with ocr left null; OnEditFaktura passes ocr on as it is, and ClosingModule
            // checks it for null.
            try
            {
                ocr = new OcrMainClass();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }

            // When this ribbon merges into a parent, the first group of the parent's "Skoroszyt"
            // page is hidden, and unmerging shows it again; both handlers expect that page and at
            // least one group to exist.
            ribbon.Merge += Ribbon_Merge;
            ribbon.UnMerge += Ribbon_UnMerge;



        }

        private void Ribbon_UnMerge(object sender, RibbonMergeEventArgs e)
        {
            e.MergeOwner.Pages["Skoroszyt"].Groups[0].Visible = true;
        }

        private void Ribbon_Merge(object sender, RibbonMergeEventArgs e)
        {
            e.MergeOwner.Pages["Skoroszyt"].Groups[0].Visible = false;
        }

        private void InitGus()
        {
            gus = new BIRSearchService(Meltalix.Business.ContextApp.GusApiKey, true);
        }

        #endregion

        #region Pola

        protected Statystyki statystyka;
        protected OcrMainClass ocr;
        protected Stopwatch stop_watch;
        protected BarButtonItem getDokument;

        protected SOAPMeltalix soap;
        protected bool faster_input;
        protected BIRSearchService gus;
        protected List<DXMenuItem> menu_items;
        protected ClientMainPathGenerator client_paths;

        /// <summary>
        /// Zmienia stan kontrolek na właściwy dla danego stanu aplikacji(podczas logowania, przed logowaniem)
        /// </summary>
        protected override void EnableDisableControls(bool enable)
        {
            // With enable true the grid loses its data source and the registered ribbon groups are
            // hidden; with false the groups are shown, so group visibility is always the inverse
            // of enable.
            base.EnableDisableControls(enable);
            if (enable)
            {
                mainGrid.DataSource = null;
            }
            // groups is filled only in CreateMenu, so before that call this line changes nothing.
            groups.ForEach(q => q.Visible = !enable);
        }

        /// <summary>
        /// Filtrowanie danych po zmianie dowolnego z filtrów
        /// </summary>
        private void FilterData()
        {
            // Each combo's index 0 adds no condition, so "all" means no filter. statusCombo maps
            // index 1 to Status 0, index 2 to Status 1 and index 3 to Status 3. typDocEdit maps
            // index 1 to TypeDoc 0 and index 2 to TypeDoc 1. Example: status index 3, type index 2
            // and eodCheck ticked give three conditions: Status = 3, TypeDoc = 1 and StatusEOD >
            // -1.
            List<CriteriaOperator> ops = new List<CriteriaOperator>();
            switch (statusCombo.SelectedIndex)
            {
                case 1:
                    ops.Add(new BinaryOperator("DaneFaktury.Status", 0, BinaryOperatorType.Equal));
                    break;
                case 2:
                    ops.Add(new BinaryOperator("DaneFaktury.Status", 1, BinaryOperatorType.Equal));
                    break;
                case 3:
                    ops.Add(new BinaryOperator("DaneFaktury.Status", 3, BinaryOperatorType.Equal));
                    break;
            }

            switch (typDocEdit.SelectedIndex)
            {
                case 1:
                    ops.Add(new BinaryOperator("DaneFaktury.TypeDoc", 0, BinaryOperatorType.Equal));
                    break;
                case 2:
                    ops.Add(new BinaryOperator("DaneFaktury.TypeDoc", 1, BinaryOperatorType.Equal));
                    break;
            }

            if (eodCheck.Checked)
            {
                ops.Add(new OperandProperty("DaneFaktury.StatusEOD") > -1);
            }

            if (eodMojeCheck.Checked)
            {
                // Matches rows where any element of the DoAkceptacji collection has
                // Uzytkownik.Name equal to the logged-in user's name.
                ops.Add(new ContainsOperator("DaneFaktury.DoAkceptacji", new BinaryOperator("Uzytkownik.Name", Context.LoginUser.Name))); // przypisanie do usera
            }

            // The old filter is cleared first, so when no option is chosen the grid shows every
            // row instead of keeping the previous criteria.
            mainView.ActiveFilterString = string.Empty;
            if (ops.Count > 0)
            {
                // GroupOperator built from an operand array defaults to And, so a row must meet
                // every selected condition.
                mainView.ActiveFilterCriteria = new GroupOperator(ops.ToArray());
            }



        }

        /// <summary>
        /// Właściwość(od daty)
        /// </summary>
        protected DateTime DataOd
        {
            // The time part is dropped. Unboxing a null EditValue to DateTime throws, so the
            // editor must hold a value.
            get { return ((DateTime)edit_date_od.EditValue).Date; }
        }

        /// <summary>
        /// Właściwość (do daty)
        /// </summary>
        protected DateTime DataDo
        {
            // Takes the date part and passes it through EndDay to form the upper bound of the
            // range.
            get { return ((DateTime)edit_date_do.EditValue).Date.EndDay(); }
        }

        /// <summary>
        /// Okres roboczy
        /// </summary>
        protected DateTime okres_roboczy = DateTime.MinValue;
        protected string NIP_Firmy = string.Empty;
        protected string default_rejestr = string.Empty;

        private Stopwatch logout_timer;
        private BarEditItem edit_date_od;
        private BarEditItem edit_date_do;
        protected ScanViewerSettings scanViewerSettings;

        private bool tylko_niezatwierdzone;
        protected bool correction_mode;

        protected bool zakupSprzedazZlozony;
        private bool alert_correction_show;
        protected bool isEODMode;
        protected bool odwzorowanie_kategorii;
        private readonly RozliczenieKBCore rozliczenieKbCore;
        private bool dodajSkanDoFK;

        /// <summary>
        /// Holds the ribbon groups made in CreateMenu so that EnableDisableControls can toggle them
        /// as one block.
        /// </summary>
        private readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        /// <summary>
        /// Created on first use in DodajPdfToFk from the program current at that moment, then
        /// reused by later calls.
        /// </summary>
        private ICreatorItem obdCreator;
        private TimeSpan totalTime;

        private IContainer components;
        private BindingSource scanDataClassBindingSource;
        private RepositoryItemTextEdit currencyItem;
        private RepositoryItemMemoExEdit notatkaItem;
        private RepositoryItemTextEdit qualityPdfItem;
        private RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private RepositoryItemTextEdit nipItemEdit;
        private RepositoryItemDateEdit dateEditItem;
        private GridColumn colStatus;
        private GridColumn colNrDok;
        private GridColumn colIsPosition;
        private GridColumn colDataDok;
        private GridColumn colDataWplywu;
        private GridColumn colNumerDokumentu;
        private GridColumn colKontrahent;
        private GridColumn colNetto;
        private GridColumn colVat;
        private GridColumn colBrutto;
        private GridColumn colCzasWprow;
        private GridColumn colRozp;
        private GridColumn colDataSkan;
        private GridColumn colPath;
        private GridColumn colQuality;
        private GridColumn colSprzedaz;
        private GridColumn colStatusKnt;
        private LayoutControl layoutControl2;
        private PictureEdit pictureEdit1;
        private LabelControl statusLabel;
        protected ComboBoxEdit typDocEdit;
        private ComboBoxEdit statusCombo;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem typDocLayoutItem;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;
        protected System.Windows.Forms.Timer infoTimer;
        private BackgroundWorker updateWorker;
        private OpenFileDialog openDocumentsDialog;
        private PopupMenu downloadFvatMenu;
        private PopupMenu copyFileMenu;
        private PopupMenu scanMenu;
        private BarStaticItem loginStatuaLabel;
        protected RepositoryItemMemoExEdit notatkaSerwEdit;
        private BarButtonItem barButtonItem1;
        private BarButtonItem barButtonItem2;
        private BarButtonItem barButtonItem3;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem7;
        private GridColumn colIdKsiegowe;
        protected ImageCollection menuIcons;
        private BarButtonItem barButtonItem8;
        private GridColumn colSearch;
        private ButtonEdit searchEdit;
        private LayoutControlItem layoutControlItem2;
        private GridColumn colNotatka;
        private GridColumn colCatalogWeb;
        private GridColumn colNettoOcr;
        private GridColumn colVatOcr;
        private GridColumn colBruttoOcr;
        private GridColumn colIdWeb;
        private BarButtonItem barButtonItem9;
        private BarButtonItem ksefSprzedazItem;
        private BarButtonItem ksefZakupItem;
        private PopupMenu ksefDownloadMenu;
        private GridColumn colZrodlo;
        private GridColumn colEodStatus;
        private CheckEdit eodCheck;
        private LayoutControlItem layoutControlItem5;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn colEODAkceptancji;
        private CheckEdit eodMojeCheck;
        private LayoutControlItem layoutControlItem6;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.Utils.Html.HtmlTemplate htmlTemplate1;
        private GridColumn colStatusRozlKb;
        private BarStaticItem trybyLabel;
        private BarStaticItem czaspracyLabel;

        #endregion

        #region Metody

        #region Funkcje inicjujące formularz


        /// <summary>
        /// Tworzy elementy w ribbonbar
        /// </summary>
        /// <param name="name"></param>
        public override void CreateMenu(string name)
        {
            CreateMenuItems();

            #region Skoroszyt

            RibbonPageGroup group1 = CreateGroup(Common.Scan.Langs.Scan.Przetwarzanie);
            BarButtonItem scanButton = CreateButtonItem(Common.Scan.Langs.Scan.Skanuj, group1, 9, ItemScan_ItemClick);
            // The scan button's own click goes to ItemScan_ItemClick with Tag false; further scan
            // choices come from the scanMenu drop-down.
            scanButton.Tag = false;
            scanButton.ButtonStyle = BarButtonStyle.DropDown;
            scanButton.DropDownControl = scanMenu;

            CreateButtonItem(Common.Scan.Langs.Scan.WczytajPlik, group1, 6, CopyFileItem_ItemClick);
            BarButtonItem ocrButton = CreateButtonItem(Common.Scan.Langs.Scan.OcrNaZadanie, group1, 5, StartOcrItem_ItemClick);

            #endregion

            #region Dane z/do

            RibbonPageGroup group2 = CreateGroup(Common.Scan.Langs.Scan.PobieranieWysylanie);
            BarButtonItem sendServerButton = CreateButtonItem(Common.Scan.Langs.Scan.WyslijDoChmury, group2, 8, ItemSendServer_ItemClick);
            getDokument = CreateButtonItem(Common.Scan.Langs.Scan.PobierzDokumenty, group2, 4, BtnGetDok_ItemClick);
            getDokument.ButtonStyle = BarButtonStyle.DropDown;
            getDokument.DropDownControl = downloadFvatMenu;

            // PobierzKsef_ItemClick unboxes e.Item.Tag to TypFakturyKsef, so every item routed to
            // it must carry such a tag or the cast throws.
            ksefZakupItem.Tag = TypFakturyKsef.Zakup;
            ksefSprzedazItem.Tag = TypFakturyKsef.Sprzedaz;

            var ksefDownloadButton = CreateButtonItem("Pobierz z KSeF", group2, 13, PobierzKsef_ItemClick);
            // The main KSeF button defaults to Sprzedaz, so a click on it downloads sales
            // invoices; the drop-down items pick between sales and purchases.
            ksefDownloadButton.Tag = TypFakturyKsef.Sprzedaz;
            ksefDownloadButton.ButtonStyle = BarButtonStyle.DropDown;
            ksefDownloadButton.DropDownControl = ksefDownloadMenu;

            CreateButtonItem("E-mail", group2, 31, EmailItem_ItemClick, width: 70);

            #endregion

            #region Filtry

            // The date-range editors are placed in group2, after its download buttons.
            CreateFilters(group2);

            #endregion

            #region Narzedzia

            RibbonPageGroup group5 = CreateGroup(Common.Scan.Langs.Scan.Narzedzia);
            CreateButtonItem("Księguj poprawione", group5, 88, ExportToFk_ItemClick);
            CreateButtonItem(Common.Scan.Langs.Scan.OtworzKatalogKlienta, group5, 7, OpenClientDirItem_ItemClick);
            BarButtonItem sendOnClient = CreateButtonItem(Common.Scan.Langs.Scan.WyslijDokKlientowi, group5, 10, SendDocsByRodzaj_ItemClick);
            BarButtonItem addGus = CreateButtonItem(Common.Scan.Langs.Scan.DodajKntZGUS, group5, 11, GetKontrahentsFromGUS_ItemClick);
            CreateButtonItem(Common.Scan.Langs.Scan.ExportDoXML, group5, 12, ExportToXml_ItemClick);
            CreateButtonItem(Common.Scan.Langs.Scan.Wyszukaj, group5, 62, Search_ItemClick);

            #endregion

            // The groups are registered here so that the EnableDisableControls(true) call two
            // lines below hides them together with clearing the grid.
            groups.AddRange(new List<RibbonPageGroup> { group2, group1, group5 });
            base.CreateMenu(name);
            EnableDisableControls(true);
            colRozp.SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, string.Empty);

            // Under a free licence the four buttons are still created but disabled, so the layout
            // stays the same for every licence type.
            if (Context.Licencja.TypLicencji == LicenseType.Darmowa)
            {
                sendOnClient.Enabled = false;
                sendServerButton.Enabled = false;
                ocrButton.Enabled = false;
                addGus.Enabled = false;
            }
            // barButtonItem8 is shown only when EvaEnable is set.
            barButtonItem8.Visibility = Context.Vars.EvaEnable ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        protected override void LoadData()
        {
            base.LoadData();
            mainView.OptionsView.ShowFooter = true;
            // Login is started by clicking loginItem from code, after the footer is turned on, so
            // loading the module begins the login flow.
            loginItem.PerformClick();
        }

        protected override void OnShownModule()
        {
            base.OnShownModule();
        }

        public override void AfterLoad()
        {
            base.AfterLoad();
        }

        /// <summary>
        /// Funkcja tworzy filtry na ekranie
        /// </summary>
        /// <param name="g">Grupa w ribbonie</param>
        private void CreateFilters(RibbonPageGroup g)
        {
            CreateStaticItem(Common.Scan.Langs.Scan.ZakresDatSkanowania, g);
            // The default scan-date range covers the last 14 days up to today. Both editors use
            // image 81; only the last two arguments differ.
            edit_date_od = CreateDateItem(Common.Scan.Langs.Scan.Od + " ", g, DateTime.Today.AddDays(-14), false, false, 130, -1);
            edit_date_od.ImageIndex = 81;
            edit_date_do = CreateDateItem(Common.Scan.Langs.Scan.Do + " ", g, DateTime.Today, false, false, 130, 2);
            edit_date_do.ImageIndex = 81;
        }
        #endregion

        #region Metody operujące na danych

        /// <summary>
        /// Funkcja ukrywa filtr typu dokumentu
        /// </summary>
        protected bool HideTypDocFilter
        {
            set
            {
                // Setter only: true sets the document-type filter's layout item to Never, false
                // sets it back to Always.
                typDocLayoutItem.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }
        /// <summary>
        /// Funkcja kodująca string na format, który obsługuje NexoAssistant
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private string EncodeString(string str)
        {
            // Turns the UTF-8 bytes into ISO-8859-1 (code page 28591) text one byte per character.
            // For example "ł" (bytes C5 82) becomes two characters, 'Å' and U+0082. An empty input
            // gives an empty result.
            byte[] bytes = Encoding.UTF8.GetBytes(str);
            string odp = string.Empty;
            if (!string.IsNullOrEmpty(str)) odp = Encoding.GetEncoding(28591).GetString(bytes);
            return odp;
        }
        #endregion

        #region Funkcje wykonujące akcje


        /// <summary>
        /// Funkcja wysyłająca skany na serwer 
        /// </summary>
        private void ItemSendServer_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The scan date is chosen first; cancelling it ends the action before any file dialog
            // opens.
            DateTimeChooseDialog dateDialog = new DateTimeChooseDialog();
            if (dateDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            DateTime dataSkanu = dateDialog.SelectedDate;
            string message = null;
            if (openDocumentsDialog.ShowDialog() == DialogResult.OK)
            {
                Cursor.Current = Cursors.WaitCursor;
                // Uses its own SOAPMeltalix instead of the soap field, and it asks for a session
                // key again for each file inside the loop.
                SOAPMeltalix soapSend = new SOAPMeltalix();
                string[] files = openDocumentsDialog.FileNames;
                string error_message = string.Empty;
                foreach (string path in files)
                {
                    FileInfo file = new FileInfo(path);
                    try
                    {
                        // The scan date is sent as yyyy-MM-dd text. The out message value is not
                        // examined here, so only exceptions count as failures.
                        soapSend.Service.sendCustomerScan(soapSend.GetSessionKey(), Meltalix.Business.ContextApp.API_KEY, NIP_Firmy,
                            file.GetBase64Doc(), file.Name, dataSkanu.ToString("yyyy-MM-dd"), out message);
                    }
                    catch (Exception ex)
                    {
                        // A failure is appended per file and the loop continues, so one bad file
                        // does not stop the rest. Any failure replaces the success message with a
                        // single error box.
                        error_message += string.Format(Meltalix.Lang.MainLang.error_file_send_serwer, path, ex.Message);
                    }
                }

                if (!string.IsNullOrEmpty(error_message))
                {
                    CommonDialogs.MessageBoxError(error_message);
                    return;
                }
                CommonDialogs.MessageBoxInfo(Meltalix.Lang.MainLang.file_send_serwer);
            }
        }

        private void PobierzKsef_ItemClick(object sender, ItemClickEventArgs e)
        {
            var typ = (TypFakturyKsef)e.Item.Tag;
            // The progress dialog runs DoWorkKsef with the chosen invoice type; the using block
            // disposes it once the modal dialog closes.
            using (ProgressDialog2 dialog = new ProgressDialog2(DoWorkKsef, typ))
            {
                dialog.ShowDialog();
            }
        }

        #endregion
        /// <summary>
        /// Wysyła email
        /// </summary>
        private void EmailItem_ItemClick(object sender, EventArgs e)
        {
            try
            {
                if (!Context.ImapGlobalSettings.IsConfigSet)
                {
                    // A missing IMAP configuration is raised as an exception so that the catch
                    // below shows it as an ordinary error box.
                    throw new Exception("Brak konfiguracji serwera IMAP");
                }
                new ImapImportDocsDialog(loginKnt, false) { Context = Context }.ShowDialog();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Zmienia numer firmy dla której chcemy wykonywac operacje na skanach
        /// </summary>
        protected override void ChangeFirm()
        {
            // The base change runs first. The client reload, the FK login and the login parameters
            // follow only when the firm dialog returns OK.
            base.ChangeFirm();
            ChangeFirmDialog cfd = new ChangeFirmDialog(program, false) { Context = Context };
            if (cfd.ShowDialog() == DialogResult.OK)
            {
                GetKlinet();
                LoginFkSuccess();
                // The parameters are rebuilt from the current state: the raw editor dates (not the
                // normalised DataOd/DataDo), the working period, the unconfirmed-only flag, the
                // program, correction mode and the KB setting.
                LoginFkDialogResult loginData = new LoginFkDialogResult
                {
                    DataOd = (DateTime)edit_date_od.EditValue,
                    DataDo = (DateTime)edit_date_do.EditValue,
                    OkresRoboczy = okres_roboczy,
                    Niezatwierdzone = tylko_niezatwierdzone,
                    ProgramFK = program,
                    TrybPoprawiania = correction_mode,
                    RozliczenieKB = rozliczenieKbCore.IsRozliczKB
                };
                InitLoginParameters(loginData);
            }
        }

        #region Eksport do xml


        #endregion

        #region Narzędzia szukaj

        /// <summary>
        /// Liczy niezatwierdzone pozycje
        /// </summary>
        /// <returns></returns>
        private int GetNiezatwierdzone()
        {
            // Counts rows whose PrzetworzonoPlik is false. A failed cast or a null flag throws,
            // the empty catch swallows it, and the count reached so far is returned. For example,
            // with three rows where the second has a null flag, the result counts only the first
            // row.
            int suma = 0;
            try
            {
                foreach (object o in scanDataClassBindingSource.List)
                {
                    if (!((ScanDataClass)o).DaneFaktury.PrzetworzonoPlik.Value)
                    {
                        suma++;
                    }
                }
            }
            catch { }

            return suma;
        }
        /// <summary>
        /// Zamyka moduł
        /// </summary>
        protected override void ClosingModule()
        {
            // After the base close, each resource is stopped or disposed and then set to null, so
            // the null checks skip it if the module closes again. Labels and the grid filter are
            // reset, and statistics are saved last.
            base.ClosingModule();
            if (ocr != null)
            {
                ocr.Dispose();
                ocr = null;
            }
            if (infoTimer != null)
            {
                infoTimer.Stop();
                infoTimer = null;
            }
            if (stop_watch != null)
            {
                stop_watch.Stop();
                stop_watch = null;
            }

            logout_timer = null;
            updateWorker.CancelAsync();
            czaspracyLabel.Caption = Common.Scan.Langs.Scan.CzasPracy + " -------";
            loginStatuaLabel.Caption = Common.Scan.Langs.Scan.ZalogujDoFK;
            mainView.ActiveFilterCriteria = null;
            SaveStats();
        }

        protected ScanDataClass GetSelectedRow()
        {
            // A negative handle means no focused data row, and the as cast also gives null for a
            // non-ScanDataClass row, so callers must handle null.
            if (mainView.FocusedRowHandle > -1)
            {
                return mainView.GetFocusedRow() as ScanDataClass;
            }
            return null;
        }
        /// <summary>
        /// Funkcja edytująca dok. FVAT
        /// </summary>
        /// <param name="edit"></param>
        private void EditFaktura(bool edit)
        {
            // The read-only notice appears once per panel instance, because the flag is set and
            // never cleared here. Editing still goes on in correction mode.
            if (correction_mode && !alert_correction_show)
            {
                CommonDialogs.MessageBoxInfo(MainLang.attention, MainLang.program_read_only);
                alert_correction_show = true;
            }
            // Opening a document waits until the FK program's lists are loaded; this check returns
            // before the cursor or the stopwatch is touched.
            if (!program.ParamsLoaded)
            {
                CommonDialogs.MessageBoxInfo("Trwa pobieranie danych z programu FK(lista kontrahentów, kategorii, itp.).\nPo pobraniu danych można otworzyć dokument.");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // The stopwatch starts before the dialog opens and is stopped in OnEditFaktura's
            // finally block, so it measures the whole edit, including any OpenNext call.
            Stopwatch sw = new Stopwatch();
            sw.Start();

            OnEditFaktura(edit, sw);
        }

        protected virtual void OnEditFaktura(bool edit, Stopwatch sw)
        {
            ScanDataClass row = GetSelectedRow();
            try
            {
                // The dialog gets the OCR engine, the period, the register, the GUS service and
                // the mode flags as they are now, so state changed while it is open does not reach
                // it.
                Common.Scan.View.Dialogs.FakturaCoreDialog fd = new Common.Scan.View.Dialogs.FakturaCoreDialog(row, edit, program, ocr, okres_roboczy, faster_input, default_rejestr, gus,
                    odwzorowanie_kategorii, scanViewerSettings, correction_mode, Context, zakupSprzedazZlozony, isEODMode);
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    // Order after OK: commit the invoice, reload the row by its FK document id,
                    // settle KB if enabled, attach the PDF unless in correction mode, refresh the
                    // grid, then open the next document if asked. Any exception skips the
                    // remaining steps and shows an error.
                    CommitFvat(fd.CommitItem, fd.DefaultRejestr, sw);
                    LoadDocumentByID(row, row.DaneFaktury.IdDokProgramFK);
                    if (rozliczenieKbCore.IsRozliczKB)
                    {
                        rozliczenieKbCore.RozliczKB(row, Context, program);
                    }
                    if (dodajSkanDoFK && !correction_mode)
                    {
                        DodajPdfToFk(row, fd.CommitItem);
                    }
                    mainView.RefreshData();

                    if (fd.CommitItem.OpenNext)
                    {
                        OpenNext();
                    }
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            finally
            {
                // Runs on success, on cancel and on error, so the grid always gets focus back and
                // the timing always stops.
                mainView.Focus();
                mainView.UpdateCurrentRow();
                sw.Stop();
            }
        }

        public void DodajPdfToFk(ScanDataClass data, CommitFvatItem commitFvat)
        {
            // The creator comes from MainOBDCreator on the first call and is kept in obdCreator
            // after that.
            if (obdCreator == null)
            {
                obdCreator = MainOBDCreator.GetOBDCreator(program);
            }

            try
            {
                // Links the scan's PDF file to the FK document and its counterparty, with the
                // document number as the title.
                obdCreator.Create(new OBDItem
                {
                    FilePath = data.DaneFaktury.PdfName,
                    KontrahentId = commitFvat.FaktutaNew.Kontrahent.IdFk,
                    Tytul = data.NumerDokumentu,
                    RvatId = data.DaneFaktury.IdDokProgramFK
                });
            }
            catch (Exception ex)
            {
                // The failure is only reported, so OnEditFaktura goes on to refresh the grid and
                // open the next document.
                CommonDialogs.MessageBoxError(ex, "Błąd dodawania skanu pdf do programu FK");
            }
        }

        #endregion

        #endregion

        private void BtnGetDok_ItemClick(object sender, ItemClickEventArgs e)
        {
            SendDosuments(true, true, false);
        }
        protected override void ReLoadData()
        {
            // A reload repeats the same document download that the "get documents" button
            // performs.
            base.ReLoadData();
            SendDosuments(true, true, false);
        }

        private void SendDocsByRodzaj_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both the file choice and the recipient dialog can cancel; either one returns before
            // the waiter is shown.
            if (openDocumentsDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string[] files = openDocumentsDialog.FileNames;
            SendToClientDirDialog sended = new SendToClientDirDialog(loginKnt) { Context = Context };
            if (sended.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // CloseWaiter sits after the try/catch, so the waiter closes both after success and
            // after a caught error.
            Context.ShowWaiter();
            SOAPMeltalix soap1 = new SOAPMeltalix();
            try
            {
                string error = string.Empty;
                // One session key is fetched once and used for every file and for the final
                // notification.
                string sessionKey = soap1.GetSessionKey();
                for (int i = 0; i < files.Length; i++)
                {
                    FileInfo file = new FileInfo(files[i]);
                    // The file name is sent twice and, like the note, passed through EncodeString.
                    // The document type goes as the string form of TypDok.Wartosc. error is
                    // overwritten on each call and not checked.
                    soap1.Service.sendCustomerDocument(sessionKey, Meltalix.Business.ContextApp.API_KEY,
                        sended.Kontrahent.NIP,
                        file.GetBase64Doc(), EncodeString(file.Name),
                        EncodeString(file.Name), EncodeString(sended.Notatka),
                        sended.TypDok.Wartosc.ToString(), out error);
                    file = null;
                }
                // The new-document notice is sent once per batch, to the selected counterparty's
                // NIP, after all files have been uploaded.
                soap1.Service.sendNewDocumentInfo(sessionKey, Meltalix.Business.ContextApp.API_KEY,
                    sended.Kontrahent.NIP, out error);
                CommonDialogs.MessageBoxInfo(MainLang.file_send_platform);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            Context.CloseWaiter();
        }
    }
}
