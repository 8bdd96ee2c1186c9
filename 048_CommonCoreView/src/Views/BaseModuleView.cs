/*
 * Provides a base ribbon form for module windows. The constructor builds a ribbon with a single
 * module page, a status bar, a bar manager and a 32x32 image list, and subclasses fill that page
 * through the Create* helpers, which add groups, buttons, labels, date, combo, lookup and check
 * editors. CreateMenu stores the module name, which also names the grid layout file and the
 * default CSV export name. LoadModuleFinish runs LoadData, clears the loading flag and applies
 * language texts, which only happens once InitMenuLang has created the resource loader. Form
 * events and F5 are routed into virtual hooks that subclasses override.
 */
using Common.Core.View.Helpers;
using Common.Enums;
using Common.Functions;
using Common.IOHelper;
using Common.IOHelper.Events;
using Common.UI;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Business;
using Meltalix.Business.Interfaces;
using Meltalix.Business.Modules;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Common.Core.View.Views
{
    /// <summary>
    /// Implements IModuleLoader; StartModule hands back this same form instance as the module
    /// window.
    /// </summary>
    public class BaseModuleView : RibbonForm, IModuleLoader
    {
        public Module Module { get; set; }
        /// <summary>
        /// True from construction until LoadModuleFinish has finished LoadData, so subclasses can
        /// tell data filling apart from user edits.
        /// </summary>
        protected bool loading;
        /// <summary>
        /// Empty until CreateMenu runs; with an empty name and view_version 1, FileName becomes
        /// "_1.xml".
        /// </summary>
        protected string nazwa_modulu = string.Empty;
        /// <summary>
        /// Part of the layout file name, so raising it makes LoadGridLayout look for a new file and
        /// ignore layouts saved under the old number.
        /// </summary>
        protected int view_version = 1;
        
        public string HelpUrl { get; set; } = string.Empty;

        protected bool required_fk = false;
        /// <summary>
        /// Example: module name "Client list" with view_version 1 gives "Client_list_1.xml".
        /// </summary>
        private string FileName
        {
            get
            {
                return $"{FrienldyNazwaModulu()}_{view_version}.xml";
            }
        }

        /// <summary>
        /// Only InitMenuLang assigns it; while it is null, LoadLangResources returns without
        /// changing anything.
        /// </summary>
        protected ResLoader resLoader = null;

        private System.ComponentModel.IContainer components = null;
        private RibbonPage moduleRibbonPage;
        protected RibbonStatusBar ribbonStatusBar;
        private ImageCollection images32x32;
        protected RibbonControl ribbon;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        protected BarManager ribbonBarManager;
        private ToolTipController toolTipController1;

        /// <summary>
        /// Marks the view as loading before anything else. The status bar color is set on a skin
        /// element taken from the default look and feel, so the change is not tied to this
        /// instance; ForceDefaultLookAndFeelChanged then notifies controls so they repaint with it.
        /// </summary>
        public BaseModuleView()
        {
            loading = true;
            InitializeComponent();
            FormClosed += BaseModuleView_FormClosed;

            SkinElement statusBarBackgroundElement = SkinManager.GetSkinElement((SkinProductId)13, UserLookAndFeel.Default, "StatusBarFormBackground");
            statusBarBackgroundElement.Color.SolidImageCenterColor = System.Drawing.Color.RoyalBlue;

            LookAndFeelHelper.ForceDefaultLookAndFeelChanged();
        }

        /// <summary>
        /// Keeps the length and replaces each character that is not a letter or digit with an
        /// underscore, e.g. "A/B 1" becomes "A_B_1"; an empty name yields an empty string.
        /// </summary>
        protected string FrienldyNazwaModulu()
        {
            string new_str = string.Empty;
            char[] strChar = nazwa_modulu.ToCharArray();
            foreach (char chr in strChar)
            {
                if (char.IsLetterOrDigit(chr))
                {
                    new_str += chr;
                }
                else
                {
                    new_str += "_";
                }
            }
            return new_str;
        }

        #region PROPERTIES

        /// <summary>
        /// FormClosed handler wired in the constructor; if it is raised off the UI thread it
        /// marshals OnCloseView onto the form's thread with Invoke, so overrides can touch
        /// controls.
        /// </summary>
        private void BaseModuleView_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            if (InvokeRequired)
            {
                Action ev = () => { OnCloseView(); };
                Invoke(ev);
            }
            else
            {
                OnCloseView();
            }
        }

        /// <summary>
        /// Runs after the form has closed, and therefore after ClosingModule, which runs on
        /// FormClosing.
        /// </summary>
        protected virtual void OnCloseView()
        {

        }

        public Meltalix.Business.ContextApp Context { get; set; }
        public string NazwaModulu
        {
            get { return nazwa_modulu; }
        }
        /// <summary>
        /// Not virtual, so every subclass reports ModuleBrowser.
        /// </summary>
        public ModuleType TypModulu
        {
            get
            {
                return ModuleType.ModuleBrowser;
            }
        }
        #endregion
        #region APPEARANCE

        /// <summary>
        /// Sets the name used for layout and export file names and shows it as the page caption.
        /// Call it before SaveGridLayout, LoadGridLayout or export, and call base from overrides,
        /// or file names are built from an empty name.
        /// </summary>
        public virtual void CreateMenu(string module_name)
        {
            nazwa_modulu = module_name;
            moduleRibbonPage.Text = module_name;
        }
        /// <summary>
        /// Returns the form without showing it; the caller decides how to display it.
        /// </summary>
        public Form StartModule()
        {
            return this;
        }

        #endregion
        #region ITEMS

        /// <summary>
        /// Appends the button when position is -1, otherwise inserts it at that index among the
        /// group's links. The same index selects both the small and the large image, and large
        /// images come from images32x32 through the bar manager; width 0 keeps the default large
        /// width.
        /// </summary>
        protected BarButtonItem CreateButtonItem(string caption, RibbonPageGroup g, int image_index, ItemClickEventHandler ev, bool begin_group = false, int width = 0, int position = -1)
        {
            BarButtonItem btn = new BarButtonItem(ribbonBarManager, caption);

            if (position == -1)
            {
                var link = g.ItemLinks.Add(btn);
                link.BeginGroup = begin_group;
            }
            else
            {
                var link = g.ItemLinks.Insert(position, btn);
                link.BeginGroup = begin_group;
            }

            btn.ItemClick += ev;
            btn.ImageIndex = image_index;
            btn.LargeImageIndex = image_index;
            if (width > 0)
            {
                btn.LargeWidth = width;
            }
            return btn;
        }
        /// <summary>
        /// Any negative groupIndex appends the group to the module page; zero or more inserts it at
        /// that position.
        /// </summary>
        protected RibbonPageGroup CreateGroup(string title, int groupIndex = -1)
        {
            RibbonPageGroup group = new RibbonPageGroup(title);
            group.ShowCaptionButton = false;
            if (groupIndex > -1)
            {
                moduleRibbonPage.Groups.Insert(groupIndex, group);
            }
            else
            {
                moduleRibbonPage.Groups.Add(group);
            }
            return group;
        }

        protected BarStaticItem CreateStaticItem(string caption, RibbonPageGroup g)
        {
            BarStaticItem btn = new BarStaticItem();
            btn.Caption = caption;
            btn.ItemAppearance.Normal.Font = new System.Drawing.Font("Nunito", 10F);
            var link = g.ItemLinks.Add(btn);
            return btn;
        }

        /// <summary>
        /// A null caption becomes empty. With monthYear the calendar opens in year view and the
        /// mask "y" is also used for display. textToItem is passed to CaptionToEditorIndent
        /// unchanged, -1 included.
        /// </summary>
        protected BarEditItem CreateDateItem(string caption, RibbonPageGroup g, DateTime v, bool begin_group = false, bool monthYear = false, int width = 130, int textToItem = -1)
        {
            BarEditItem btn = new BarEditItem();
            btn.Caption = caption ?? "";
            btn.EditWidth = width;
            btn.EditHeight = 30;
            btn.CaptionToEditorIndent = textToItem;
            RepositoryItemDateEdit date_edit = new RepositoryItemDateEdit();
            date_edit.Appearance.Font = new System.Drawing.Font("Nunito", 10F);
            if (monthYear)
            {
                date_edit.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
                date_edit.Mask.UseMaskAsDisplayFormat = true;
                date_edit.Mask.EditMask = "y";
            }
            date_edit.MaskSettings.Set("useAdvancingCaret", true);
            btn.EditValue = v;
            btn.Edit = date_edit;
            var link = g.ItemLinks.Add(btn);
            link.BeginGroup = begin_group;
            return btn;
        }
        /// <summary>
        /// DisableTextEditor stops typing, so the user can only pick one of the source strings.
        /// </summary>
        protected BarEditItem CreateComboBoxItem(string caption, RibbonPageGroup g, List<string> source)
        {
            BarEditItem btn = new BarEditItem();
            btn.Caption = caption + ": ";
            btn.EditWidth = 150;
            btn.EditHeight = 25;

            RepositoryItemComboBox repo = new RepositoryItemComboBox()
            {
                AutoHeight = false,
                AutoComplete = true,
                ImmediatePopup = true,

                TextEditStyle = TextEditStyles.DisableTextEditor
            };
            repo.Items.AddRange(source);
            repo.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            repo.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            repo.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F);
            btn.Edit = repo;

            var link = g.ItemLinks.Add(btn);
            return btn;
        }
        /// <summary>
        /// The lookup shows only the display column; the item's EditValue holds the chosen row's
        /// value member.
        /// </summary>
        protected BarEditItem CreateLookUpItem<T>(string caption, RibbonPageGroup g, List<T> source, string display, string value)
        {
            BarEditItem btn = new BarEditItem();
            btn.Caption = caption + ": ";
            btn.EditWidth = 150;
            btn.EditHeight = 25;

            RepositoryItemLookUpEdit repo = new RepositoryItemLookUpEdit()
            {
                AutoHeight = false,
                ImmediatePopup = true,
                ShowFooter = false,
                ShowHeader = false,
                NullText = "Wybierz klienta...",
                SearchMode = SearchMode.AutoSearch,
                TextEditStyle = TextEditStyles.Standard
            };
            repo.Columns.Add(new LookUpColumnInfo(display, display));
            repo.DisplayMember = display;
            repo.ValueMember = value;
            repo.DataSource = source;
            repo.ForceInitialize();
            repo.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            repo.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            repo.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F);
            btn.Edit = repo;

            var link = g.ItemLinks.Add(btn);
            return btn;
        }

        protected BarEditItem CreateCheckBoxItem(string caption, RibbonPageGroup g)
        {
            BarEditItem btn = new BarEditItem();
            btn.Caption = caption;

            RepositoryItemCheckEdit repo = new RepositoryItemCheckEdit()
            {
                AutoHeight = false
            };
            repo.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            btn.Edit = repo;

            var link = g.ItemLinks.Add(btn);
            return btn;
        }
        /// <summary>
        /// Replaces any tooltip already on the button with a single-text one.
        /// </summary>
        protected void AddToolTip(BarButtonItem btn, string txt)
        {
            SuperToolTip tip = new SuperToolTip();
            ToolTipItem item = new ToolTipItem();
            item.Text = txt;
            tip.Items.Add(item);
            btn.SuperTip = tip;
        }
        #endregion
        /// <summary>
        /// Called by LoadModuleFinish while loading is still true.
        /// </summary>
        protected virtual void LoadData()
        {
        }

        private void BaseModuleView_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Modules whose names map to the same text share a file, e.g. "A-B" and "A B" both use
        /// "A_B_1.xml".
        /// </summary>
        protected void SaveGridLayout(GridControl grid)
        {
            GridTools.SaveGridLayout(grid, FileName);
        }
        protected void LoadGridLayout(GridControl grid)
        {
            GridTools.LoadGridLayout(grid, FileName);
        }

        /// <summary>
        /// Called from the form's Shown event.
        /// </summary>
        protected virtual void OnShownModule()
        {

        }
        private void BaseModuleView_Shown(object sender, EventArgs e)
        {
            OnShownModule();
        }

        public virtual void AfterLoad()
        {

        }

        /// <summary>
        /// The order matters: LoadData runs while loading is true, then the flag is cleared, then
        /// language texts may overwrite the form caption.
        /// </summary>
        public void LoadModuleFinish()
        {

            LoadData();
            loading = false;
            LoadLangResources();
        }

        /// <summary>
        /// Opens a save dialog with a CSV filter and the module name as the default file name; a
        /// confirmed choice goes to Saver_SaveFileOkEvent, which calls ExportToCsv.
        /// </summary>
        protected void ExportExcel_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileHelper Saver = new SaveFileHelper($"{FrienldyNazwaModulu()}");
            Saver.AddFilter("CSV", new string[] { "csv" });
            Saver.SaveFileOkEvent += Saver_SaveFileOkEvent;
            Saver.Save();
        }

        /// <summary>
        /// The info message appears only when ExportToCsv returns true; the base version returns
        /// false, so without an override nothing is reported.
        /// </summary>
        private void Saver_SaveFileOkEvent(SaveFileOkEvent e)
        {
            if (ExportToCsv(e.FileName))
                CommonDialogs.MessageBoxInfo(string.Format(MainLang.exported_view_file, e.FileName));
        }

        protected virtual bool ExportToCsv(string file_name)
        {
            return false;
        }

        /// <summary>
        /// e.Cancel is left alone, so closing cannot be stopped here.
        /// </summary>
        private void BaseModuleView_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClosingModule();
        }

        protected virtual void ClosingModule()
        {

        }

        /// <summary>
        /// Looks the caption up under the key "Text", passing the current Text along.
        /// </summary>
        protected virtual void LoadLangResources()
        {
            if (resLoader == null)
                return;
            Text = resLoader.SetLangText("Text", Text);
        }

        /// <summary>
        /// Walks every page, group and item link in the ribbon and replaces each caption with the
        /// resource text keyed by that element's Name. Items added after this call are not covered.
        /// </summary>
        public void InitMenuLang()
        {
            resLoader = new ResLoader(this);
            foreach (RibbonPage page in ribbon.Pages.Cast<RibbonPage>())
            {
                page.Text = resLoader.SetLangText(page.Name, page.Text);
                foreach (RibbonPageGroup group in page.Groups.Cast<RibbonPageGroup>())
                {
                    group.Text = resLoader.SetLangText(group.Name, group.Text);
                    foreach (BarItemLink item in group.ItemLinks.Cast<BarItemLink>())
                    {
                        item.Caption = resLoader.SetLangText(item.Item.Name, item.Caption);
                    }
                }
            }
        }
        protected virtual void ReLoadData()
        {

        }
        /// <summary>
        /// F5 triggers ReLoadData, and the key still goes on to the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                ReLoadData();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer container, which owns the image list, tooltip controller and bar
        /// manager.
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
        /// The order in which images are added here fixes the image_index values that
        /// CreateButtonItem callers pass in.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseModuleView));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.images32x32 = new DevExpress.Utils.ImageCollection(this.components);
            this.moduleRibbonPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.ribbonBarManager = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.images32x32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowMdiChildButtons = false;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem});
            this.ribbon.LargeImages = this.images32x32;
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 1;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.moduleRibbonPage});
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(945, 201);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolTipController = this.toolTipController1;
            // 
            // images32x32
            // 
            this.images32x32.ImageSize = new System.Drawing.Size(32, 32);
            this.images32x32.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("images32x32.ImageStream")));
            this.images32x32.Images.SetKeyName(0, "PLATFORMA_Skany2 zaloguj do programu ERP.png");
            this.images32x32.Images.SetKeyName(1, "PLATFORMA_Skany2 wyloguj z programu ERP.png");
            this.images32x32.Images.SetKeyName(2, "PLATFORMA_Skany2 zmien firme.png");
            this.images32x32.Images.SetKeyName(3, "PLATFORMA_Skany2 edytuj fakt.png");
            this.images32x32.Images.SetKeyName(4, "PLATFORMA_Skany2 pobierz do.png");
            this.images32x32.Images.SetKeyName(5, "PLATFORMA_Skany2 OCR na zadanie.png");
            this.images32x32.Images.SetKeyName(6, "PLATFORMA_Skany2 pliki do kat.png");
            this.images32x32.Images.SetKeyName(7, "PLATFORMA_Skany2 otworz kat.png");
            this.images32x32.Images.SetKeyName(8, "PLATFORMA_Skany2 wyslij na s.png");
            this.images32x32.Images.SetKeyName(9, "PLATFORMA_Skany2_Skany.png");
            this.images32x32.Images.SetKeyName(10, "PLATFORMA_Skany wyslij dok.png");
            this.images32x32.Images.SetKeyName(11, "PLATFORMA_Skany2_DodajKont.png");
            this.images32x32.Images.SetKeyName(12, "PLATFORMA_Skany2 eksport do .png");
            this.images32x32.Images.SetKeyName(13, "PLATFORMA_FakturyOnline Pobierz faktury.png");
            this.images32x32.Images.SetKeyName(14, "PLATFORMA_FakturyOnline Zapisz do pliku Comma.png");
            this.images32x32.Images.SetKeyName(15, "PLATFORMA_Import Faktur.png");
            this.images32x32.Images.SetKeyName(16, "CRM_DaneKlientow dodaj klienta.png");
            this.images32x32.Images.SetKeyName(17, "CRM_DaneKlientow Aktualizuj kontrahenta.png");
            this.images32x32.Images.SetKeyName(18, "CRM_DaneKlientow Aktualizuj wybranych klientów.png");
            this.images32x32.Images.SetKeyName(19, "CRM_DaneKlientow_przypisz użytkownika.png");
            this.images32x32.Images.SetKeyName(20, "CRM_DaneKlientow_Eksportuj do CSV.png");
            this.images32x32.Images.SetKeyName(21, "CRM_TeczkiKlientow_usuń kontrahenta.png");
            this.images32x32.Images.SetKeyName(22, "aktualizuj login fk.png");
            this.images32x32.Images.SetKeyName(23, "aktualizuj folder.png");
            this.images32x32.Images.SetKeyName(24, "zmien folder skanów.png");
            this.images32x32.Images.SetKeyName(25, "CRM_Kalendarz dodaj zdarzenie.png");
            this.images32x32.Images.SetKeyName(26, "CRM_Nieobecności Dodaj.png");
            this.images32x32.Images.SetKeyName(27, "CRM_Nieobecności Edytuj.png");
            this.images32x32.Images.SetKeyName(28, "CRM_Nieobecności Usun.png");
            this.images32x32.Images.SetKeyName(29, "CRM_Grafik drukuj.png");
            this.images32x32.Images.SetKeyName(30, "ANALIZY_EfektywnoscKsiegowania Generuj wykres.png");
            this.images32x32.Images.SetKeyName(31, "CRM_Skrzynka e-mail Nowa wiadomosc.png");
            this.images32x32.Images.SetKeyName(32, "CRM_Skrzynka e-mail Ustawienia.png");
            this.images32x32.Images.SetKeyName(33, "AUDYT_LogiAudytu Pobierz dane.png");
            this.images32x32.Images.SetKeyName(34, "AUDYT_IloscBledow Drukuj.png");
            this.images32x32.Images.SetKeyName(35, "wyslij info podatek ZUS na sms (2).png");
            this.images32x32.Images.SetKeyName(36, "wyslij info podatek ZUS na platforme.png");
            this.images32x32.Images.SetKeyName(37, "wyslij info podatek ZUS na email.png");
            this.images32x32.Images.SetKeyName(38, "NARZEDZIA_ImportZapisowKB konwertuj plik.png");
            this.images32x32.Images.SetKeyName(39, "PLATFORMA_Import Faktur.png");
            this.images32x32.Images.SetKeyName(40, "dodaj nową przesyłłkę.png");
            this.images32x32.Images.SetKeyName(41, "wyślij przesyłki.png");
            this.images32x32.Images.SetKeyName(42, "zdarzenia.png");
            this.images32x32.Images.SetKeyName(43, "NARZEDZIA_Arkusz kalkulacyjny.png");
            this.images32x32.Images.SetKeyName(44, "wyślij do EVA.png");
            this.images32x32.Images.SetKeyName(45, "32x32 pobierz faktury.png");
            this.images32x32.Images.SetKeyName(46, "aktualizuj wybranych klientów.png");
            this.images32x32.Images.SetKeyName(47, "NARZEDZIA__OCR Zarządzanie klientami  Otwórz katalog klienta (2).png");
            this.images32x32.Images.SetKeyName(48, "export32x32-8.png");
            this.images32x32.Images.SetKeyName(49, "import32x32.png");
            this.images32x32.Images.SetKeyName(50, "Lista dłużników.png");
            this.images32x32.Images.SetKeyName(51, "NARZEDZIA_Wyciagi_łączenie wyciągów.png");
            this.images32x32.Images.SetKeyName(52, "NARZEDZIA_Wyciagi_PobieranieMt940.png");
            this.images32x32.Images.SetKeyName(53, "NARZEDZIA_Wyciagi_ImportDoFk.png");
            this.images32x32.Images.SetKeyName(54, "Wyślij listę pracowników.png");
            this.images32x32.Images.SetKeyName(55, "pobierz nieobecność.png");
            this.images32x32.Images.SetKeyName(56, "wyślij listę umów.png");
            this.images32x32.Images.SetKeyName(57, "dodaj wzór raportu.png");
            this.images32x32.Images.SetKeyName(58, "wyślij raport (1).png");
            this.images32x32.Images.SetKeyName(59, "NARZEDZIA_Wyciagi_emSzmal.png");
            this.images32x32.Images.SetKeyName(60, "pobrane_dokumenty.png");
            this.images32x32.Images.SetKeyName(61, "odblokujFakture.png");
            this.images32x32.Images.SetKeyName(62, "NARZEDZIA_ArkuszKalkulacyjny podglad wydruku.png");
            this.images32x32.Images.SetKeyName(63, "NARZEDZIA_Konwentermt940_Import.png");
            this.images32x32.Images.SetKeyName(64, "NARZEDZIA_Konwentermt940_Eksport.png");
            this.images32x32.Images.SetKeyName(65, "BIURO_teczki klientów_aktualizuj GUS wybranych klientów.png");
            this.images32x32.Images.SetKeyName(66, "Audyt_logi audytu_pobierz dane.png");
            this.images32x32.Images.SetKeyName(67, "skany_EVA_ilość dokumentów.png");
            this.images32x32.Images.SetKeyName(68, "SKANY_EVA_księguj.png");
            this.images32x32.Images.SetKeyName(69, "BIURO_korespondencja_edytuj przesyłkę.png");
            this.images32x32.Images.SetKeyName(70, "BIURO_korespondencja_drukuj koperty.png");
            this.images32x32.Images.SetKeyName(71, "BIURO_teczki klientów_powiąż z klientem biura (2).png");
            this.images32x32.Images.SetKeyName(72, "jpk_ANALIZATOR_pobierz dane.png");
            this.images32x32.Images.SetKeyName(73, "jpk_ANALIZATOR_analiza TP.png");
            this.images32x32.Images.SetKeyName(74, "jpk_ANALIZATOR_analiza duplikatów2.png");
            this.images32x32.Images.SetKeyName(75, "jpk_ANALIZATOR_analiza statusu_NIP.png");
            this.images32x32.Images.SetKeyName(76, "jpk_ANALIZATOR_analiza statusu_VAT.png");
            this.images32x32.Images.SetKeyName(77, "jpk_ANALIZATOR_analiza poprawności dat sprzedaży.png");
            this.images32x32.Images.SetKeyName(78, "aktualizuj (1).png");
            this.images32x32.Images.SetKeyName(79, "ZEUS wyślij zestawy.png");
            this.images32x32.Images.SetKeyName(80, "ZEUS ustaw termin wysyłki.png");
            this.images32x32.Images.SetKeyName(81, "ROBOTYZACJA_ZEUS_importuj KEDU2.png");
            this.images32x32.Images.SetKeyName(82, "dodaj.png");
            this.images32x32.Images.SetKeyName(83, "usuń.png");
            this.images32x32.Images.SetKeyName(84, "KOREKTA TRANSAKCI_ MELTALIX.png");
            this.images32x32.Images.SetKeyName(85, "ZAPISZ_ MELTALIX.png");
            this.images32x32.Images.SetKeyName(86, "_ MELTALIX_2.png");
            this.images32x32.Images.SetKeyName(87, "drukuj zaznaczone.png");
            this.images32x32.Images.SetKeyName(88, "ksiegujpoprawione_32x32.png");
            this.images32x32.Images.SetKeyName(89, "iko.png");
            this.images32x32.Images.SetKeyName(90, "aktu_mob (1).png");
            this.images32x32.Images.SetKeyName(91, "jpk_kre.png");
            // 
            // moduleRibbonPage
            // 
            this.moduleRibbonPage.Name = "moduleRibbonPage";
            this.moduleRibbonPage.Text = "[---------]";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.BackColor = System.Drawing.Color.Blue;
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 412);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(945, 37);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolTipController1.Appearance.Options.UseFont = true;
            this.toolTipController1.AppearanceTitle.Font = new System.Drawing.Font("Ubuntu Medium", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolTipController1.AppearanceTitle.Options.UseFont = true;
            // 
            // ribbonBarManager
            // 
            this.ribbonBarManager.DockControls.Add(this.barDockControlTop);
            this.ribbonBarManager.DockControls.Add(this.barDockControlBottom);
            this.ribbonBarManager.DockControls.Add(this.barDockControlLeft);
            this.ribbonBarManager.DockControls.Add(this.barDockControlRight);
            this.ribbonBarManager.Form = this;
            this.ribbonBarManager.LargeImages = this.images32x32;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.ribbonBarManager;
            this.barDockControlTop.Size = new System.Drawing.Size(945, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 449);
            this.barDockControlBottom.Manager = this.ribbonBarManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(945, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.ribbonBarManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 449);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(945, 0);
            this.barDockControlRight.Manager = this.ribbonBarManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 449);
            // 
            // BaseModuleView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 449);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.Name = "BaseModuleView";
            this.Ribbon = this.ribbon;
            this.RibbonVisibility = DevExpress.XtraBars.Ribbon.RibbonVisibility.Visible;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "BaseModuleView";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BaseModuleView_FormClosing);
            this.Load += new System.EventHandler(this.BaseModuleView_Load);
            this.Shown += new System.EventHandler(this.BaseModuleView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.images32x32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
