/*
 * A ribbon module for a JPK analyser. The user picks a client and a period, either directly or
 * through a wizard, and the module loads that client's JPK files. The chosen file's rows are shown
 * in a grid, which two check boxes filter by register type. Each analysis button builds an
 * analyser, saves its results against the file and shows them in a tab named after it. Loading a
 * file also rebuilds tabs from results already saved for it. The shared fields klientDir and
 * jpkItem must be set before any analysis can run.
 */
using Common.Analizer.Items;
using Common.Analizer.View.Dialogs;
using Common.Analizer.View.Controls;
using Common.Core.View.Views;
using Common.Enums;
using Common.Functions;
using Common.Types;
using Common.UI;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Common.Analizer.View.Modules
{
    /// <summary>
    /// Moduł analizatora jpk
    /// </summary>
    public class JpkAnalizerModule : BaseModuleView
    {
        #region Zmienne

        /// <summary>
        /// Created in CreateMenu with the session's database connection; it both reads previously
        /// saved results and stores new ones.
        /// </summary>
        private AnalizeModuleController analizeModule;
        private DevExpress.XtraBars.BarEditItem okresItem;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private XtraTabControl mainTabs;
        private XtraTabPage plikTabPage;
        /// <summary>
        /// The JPK file currently shown in the grid. It is null until a file is chosen, and
        /// StartAnalize refuses to run while it is null.
        /// </summary>
        private JpkItem jpkItem;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private LayoutControl layoutControl2;
        private CustomGridControl jpkGrid;
        private System.Windows.Forms.BindingSource jpkRowItemBindingSource;
        private CustomGridView jpkView;
        private GridColumn colNumerDokumentu;
        private GridColumn colNazwaKontahenta;
        private GridColumn colNipKontrahenta;
        private GridColumn colDataZakupu;
        private GridColumn colDataWplywu;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private GridColumn colNetto;
        private GridColumn colVat;
        private GridColumn colBrutto;
        private GridColumn colTyp;
        private TextEdit fileNameEdit;
        private LayoutControlItem layoutControlItem3;
        private RibbonPageGroup gAnalizatory;
        private GridColumn colKodyJpk;
        private TextEdit klientEdit;
        private LayoutControlItem layoutControlItem4;
        /// <summary>
        /// The selected client. LoginKlient reads its Klient member without a null check, so
        /// callers must pass a populated item.
        /// </summary>
        private KlientDirItem klientDir;
        private GroupControl groupControl1;
        private LayoutControl layoutControl3;
        private CheckEdit sprzedazCheck;
        private CheckEdit zakupCheck;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem5;

        #endregion

        #region Właściwości

        /// <summary>
        /// Valid only after CreateMenu has assigned okresItem. The cast expects the date editor to
        /// hold a DateTime.
        /// </summary>
        private DateTime Okres => (DateTime)okresItem.EditValue;

        #endregion

        #region Konstruktory

        public JpkAnalizerModule()
        {
            InitializeComponent();
        }

        #endregion

        #region Event handlers

        public override void CreateMenu(string module_name)
        {
            // The controller and okresItem are created here rather than in the constructor, so
            // anything reading them must run after the menu is built.
            analizeModule = new AnalizeModuleController(Context.DbSession);
            var gStart = CreateGroup("Start");
            okresItem = CreateDateItem("Okres", gStart, DateTime.Now.AddMonths(-1));
            CreateButtonItem("Wybierz klienta", gStart, 46, WybierzKlienta_ItemClick);

            var gOption = CreateGroup("Opcje");
            CreateButtonItem("Kreator", gOption, 91, StartKreator_ItemClick);

            // The group is kept in a field because GetTypyAnalizy and DoEvents walk its buttons
            // and treat their captions as analysis identifiers. Renaming a caption changes what
            // the wizard offers and what DoEvents can match.
            gAnalizatory = CreateGroup("Analizy");
            var tpAnal = CreateButtonItem("Analiza TP", gAnalizatory, 73, TpAnaliz_ItemClick);
            AddToolTip(tpAnal, "Analizuje plik JPK pod kątem transakcji powiązanych klienta z kontrahentami.");
            var durAnal = CreateButtonItem("Analiza duplikatów", gAnalizatory, 74, DuplicateAnaliz_ItemClick);
            AddToolTip(durAnal, "Analizuje plik JPK za wybrany okres czasu pod kątem zduplikowanych faktur.");
            var statVatAnal = CreateButtonItem("Analiza statusu VAT", gAnalizatory, 76, StatusVatAnaliz_ItemClick);
            AddToolTip(statVatAnal, "Analizuje czy kontrahenci są czynnymi podatnikami VAT.");
            var statNipAnal = CreateButtonItem("Analiza statusu NIP", gAnalizatory, 75, StatusNipAnaliz_ItemClick);
            AddToolTip(statNipAnal, "Analizuje poprawność numeru NIP.");

            var dataSprzedaz = CreateButtonItem("Analiza dat sprzedaży", gAnalizatory, 77, DatySprzedazyAnaliz_ItemClick);
            AddToolTip(dataSprzedaz, "Analizuje zgodność daty sprzedaży dokumentów z miesiącem jego zaksięgowania.");
            base.CreateMenu(module_name);
        }

        private void WybierzKlienta_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stops before the dialog when the configured JPK folder is missing or cannot be
            // reached.
            if (!Directory.Exists(ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.JpkAnalizerFolder, Context.DbSession)))
            {
                CommonDialogs.MessageBoxInfo("Brak ustawionego katalogu JPK, lub brak dostępu do niego");
                return;
            }

            var dialog = new ChooseClientDirDialog() { Context = Context };

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            LoginKlient(dialog.KlientDir);
        }

        private void StartKreator_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dialog = new AnalizyKreatorWizard(GetTypyAnalizy()) { Context = Context };

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The period is set before LoginKlient because loading reads Okres to choose the date
            // range; swapping these lines would load files for the old period.
            okresItem.EditValue = dialog.Okres;
            LoginKlient(dialog.KlientDir);
            DoEvents(dialog.TypyAnalizy);
        }

        /// <summary>
        /// Replays the analyses chosen in the wizard by clicking the matching ribbon buttons. Each
        /// click goes through its normal handler, so the duplicate analysis still opens its
        /// parameters dialog. Nothing runs when the grid has no rows, for example after the file
        /// choice was cancelled.
        /// </summary>
        private void DoEvents(List<TypAnalizyItem> typy)
        {
            if (jpkRowItemBindingSource.Count == 0)
            {
                return;
            }

            foreach (var item in gAnalizatory.ItemLinks)
            {
                if (item.GetType() != typeof(BarButtonItemLink))
                {
                    continue;
                }

                var barItem = (BarButtonItemLink)item;

                // Matches by caption text, so the wizard labels must equal the button captions
                // exactly.
                if (typy.Any(a => a.Label == barItem.Caption))
                {
                    barItem.Item.PerformClick();
                }
            }
        }

        private void LoginKlient(KlientDirItem k)
        {
            klientDir = k;
            klientEdit.Text = $"Nazwa: {klientDir.Klient.Nazwa}, Login FK: {klientDir.Klient.PritenoLogin}";
            PobierzDaneKlienta();
        }

        /// <summary>
        /// Reloads everything for the current client and period: it clears the grid and every
        /// result tab, then loads files. Both filter check boxes also call it, so toggling a filter
        /// reloads the files.
        /// </summary>
        private void PobierzDaneKlienta()
        {

            if (klientDir == null)
            {

                CommonDialogs.MessageBoxInfo("Wybierz klienta");
                return;
            }

            jpkItem = null;
            jpkRowItemBindingSource.Clear();

            Context.ShowWaiter("Pobieranie pliku JPK", "Proszę czekać", null);

            try
            {
                ClearTabPages();
                var loader = new JpkLoader(Context.DbSession);
                // The range covers the twelve months before Okres up to Okres. For example, an
                // Okres of 2024-03-01 loads files from 2023-03-01 to 2024-03-01.
                loader.Load(klientDir.Klient.PritenoLogin.ClearPath(), Okres.AddMonths(-12), Okres);
                // The waiter is closed before any file-choice dialog is shown. When no files are
                // found, no branch below runs and the grid stays empty.
                Context.CloseWaiter();

                if (loader.JpkItems.Count == 1)
                {
                    SetJpkItem(loader.JpkItems[0]);
                }
                else if (loader.JpkItems.Count > 1)
                {
                    var dialog = new WybierzJpkDialog(loader.JpkItems);

                    if (dialog.ShowDialog() != DialogResult.OK)
                    {
                        // If the choice is cancelled, jpkItem stays null, so analyses are blocked
                        // until the data is loaded again.
                        return;
                    }

                    SetJpkItem(dialog.SelectedItem);
                }
            }
            catch (Exception exc)
            {
                CommonDialogs.MessageBoxError(exc);
                // Closes the waiter here as well, so it does not stay open when the load throws.
                Context.CloseWaiter();
            }
        }

        /// <summary>
        /// Binds the file's rows through the register-type filter, then rebuilds the tabs from any
        /// saved results. When neither box is checked, no branch assigns a source, and the grid
        /// keeps the source that PobierzDaneKlienta cleared.
        /// </summary>
        private void SetJpkItem(JpkItem jpkItem)
        {
            this.jpkItem = jpkItem;

            if (zakupCheck.Checked && sprzedazCheck.Checked)
            {
                jpkRowItemBindingSource.DataSource = jpkItem.Items;
            }
            else if (zakupCheck.Checked && !sprzedazCheck.Checked)
            {
                jpkRowItemBindingSource.DataSource = jpkItem.Items.Where(a => a.TypRejestru == TypRejestru.Zakup).ToList();
            }
            else if (sprzedazCheck.Checked && !zakupCheck.Checked)
            {

                jpkRowItemBindingSource.DataSource = jpkItem.Items.Where(a => a.TypRejestru == TypRejestru.Sprzedaz).ToList();
            }

            
            fileNameEdit.Text = jpkItem.NazwaPliku;

            // Without a file object there are no saved results to look up, so only the grid and
            // the file name are filled.
            if (jpkItem.JpkFile == null)
            {
                return;
            }

            var result = analizeModule.GetAnalizeResults(jpkItem.JpkFile);
            CreateTabPages(result);
        }

        /// <summary>
        /// Creates or refreshes one tab per saved analysis type, titled by the type's description
        /// attribute.
        /// </summary>
        private void CreateTabPages(Dictionary<AnalizeType, List<JpkAnalizeResult>> items)
        {
            foreach (var item in items)
            {
                AddTabPage(item.Key.DescriptionAttr(), item.Value);
            }
        }

        private void TpAnaliz_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartAnalize<TPAnalizer>();
        }

        private void DuplicateAnaliz_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dialog = new DuplikatyParamsDialog();

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            StartAnalize<DuplicateAnalizer>(dialog.IloscMiesiecy);
        }


        private void StatusVatAnaliz_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartAnalize<StatusVatAnalizer>();
        }

        private void StatusNipAnaliz_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartAnalize<StatusNipAnalizer>();
        }

        private void DatySprzedazyAnaliz_ItemClick(object sender, ItemClickEventArgs e)
        {
            StartAnalize<DateAnalizer>();
        }

        /// <summary>
        /// Builds the wizard's list from the analysis buttons. Each entry uses the button caption
        /// and its large image, taken by index from the ribbon's image collection. Links that are
        /// not plain button links are skipped.
        /// </summary>
        private List<TypAnalizyItem> GetTypyAnalizy()
        {
            var typy = new List<TypAnalizyItem>();

            foreach (var item in gAnalizatory.ItemLinks)
            {
                if (item.GetType() != typeof(BarButtonItemLink))
                {
                    continue;
                }

                var barItem = (BarButtonItemLink)item;

                typy.Add(new TypAnalizyItem
                {
                    Label = barItem.Caption,
                    Image = ((ImageCollection)barItem.ImageOptions.LargeImages).Images[barItem.ImageOptions.LargeImageIndex]
                });
            }

            return typy;
        }

        /// <summary>
        /// Shared runner for every analysis. T is created through MainAnalizer, initialised with
        /// the session and client, and run with the months-back parameter (0 unless the duplicate
        /// dialog supplies one). Its results are saved against the file, then shown in a tab named
        /// after the analyser, which is selected. Any exception is shown in a dialog, and the
        /// waiter is closed afterwards.
        /// </summary>
        private void StartAnalize<T>(int miesieceWstecz = 0) where T : IAnalizer, new()
        {
            if (jpkItem == null)
            {
                CommonDialogs.MessageBoxError("Wybierz klienta, oraz pobierz dane");
                return;
            }

            Context.ShowWaiter("Trwa analiza pliku JPK", "Proszę czekać", null);

            try
            {
                var main = new MainAnalizer<T>();
                var analizer = (IAnalizer)main.GetInstance();

                if (klientDir.Klient is null)
                    return;

                analizer.Init(Context.DbSession, klientDir.Klient);
                analizer.DoAnalize(new AnalizParams() { MiesiaceWstecz = miesieceWstecz }, jpkItem);
                analizeModule.SaveAnalizeResults(jpkItem.JpkFile, analizer.ResultsItems, analizer.AnalizeType);
                AddTabPage(analizer.AnalizerName, analizer.ResultsItems);
                // Selects the tab by title, which works because AddTabPage reuses an existing tab
                // with the same title instead of adding a second one.
                mainTabs.SelectedTabPage = mainTabs.TabPages.FirstOrDefault(w => w.Text == analizer.AnalizerName);

                if (analizer.ResultsItems.Count == 0)
                {
                    CommonDialogs.MessageBoxInfo("Analiza nie wykazała żadnych wyników.");
                }
            }
            catch (Exception exc)
            {
                CommonDialogs.MessageBoxError(exc);
            }

            Context.CloseWaiter();
        }

        private void JpkView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Negative row handles, such as the auto-filter row, are skipped, so only data rows
            // have their enum value replaced by its description text.
            if (e.Column == colTyp && e.RowHandle > -1)
            {
                e.CellValue = ((TypRejestru)e.CellValue).DescriptionAttr();
            }
        }

        /// <summary>
        /// Titles act as keys: an existing tab with the same title gets its control re-initialised
        /// with the new results. The control is read as the tab's first child, which holds only for
        /// tabs created here.
        /// </summary>
        private void AddTabPage(string tabPageTitle, List<JpkAnalizeResult> results)
        {
            var tabPage = mainTabs.TabPages.FirstOrDefault(z => z.Text == tabPageTitle);
            AnalizResultControl control;

            if (tabPage is null)
            {
                tabPage = new XtraTabPage() { Text = tabPageTitle };
                control = new AnalizResultControl() { Dock = DockStyle.Fill };
                tabPage.Controls.Add(control);
                mainTabs.TabPages.Add(tabPage);
            }
            else
            {
                control = (AnalizResultControl)tabPage.Controls[0];
            }

            // Reads klientDir.Klient, so a client must already be selected.
            control.Init(Context, klientDir.Klient, results);
        }

        /// <summary>
        /// Removes every tab except the first, which holds the JPK grid. The pages are collected
        /// first and removed afterwards, so removal does not shift the indexes being read. With
        /// four tabs, pages 1 to 3 are removed.
        /// </summary>
        private void ClearTabPages()
        {
            var list = new List<XtraTabPage>();

            for (int i = 1; i < mainTabs.TabPages.Count; i++)
            {
                list.Add(mainTabs.TabPages[i]);
            }

            foreach (var i in list)
            {
                mainTabs.TabPages.Remove(i);
            }
        }

        /// <summary>
        /// Both the purchase and the sales check box are wired to this handler, so either change
        /// runs a full reload through PobierzDaneKlienta.
        /// </summary>
        private void ZakupCheck_CheckedChanged(object sender, EventArgs e)
        {
            PobierzDaneKlienta();
        }
        #endregion



        #region Kod generowany

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid binds to a source typed as JpkRowItem, so each column FieldName must match a
        /// property of that type. The net and VAT columns show footer sums in the {0:0.##} format,
        /// so 1234.5 is shown as 1234.5. The gross column is added to the view but never made
        /// visible. Both check boxes start checked, so the grid first shows both registers.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.mainTabs = new DevExpress.XtraTab.XtraTabControl();
            this.plikTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.sprzedazCheck = new DevExpress.XtraEditors.CheckEdit();
            this.zakupCheck = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.klientEdit = new DevExpress.XtraEditors.TextEdit();
            this.fileNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.jpkGrid = new Common.Types.CustomGridControl();
            this.jpkRowItemBindingSource = new System.Windows.Forms.BindingSource();
            this.jpkView = new Common.Types.CustomGridView();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaKontahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNipKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWplywu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodyJpk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).BeginInit();
            this.mainTabs.SuspendLayout();
            this.plikTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sprzedazCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zakupCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.klientEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpkGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpkRowItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpkView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 755);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1270, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Size = new System.Drawing.Size(1270, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.mainTabs);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 201);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1270, 554);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // mainTabs
            // 
            this.mainTabs.AppearancePage.Header.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.mainTabs.AppearancePage.Header.Options.UseFont = true;
            this.mainTabs.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.mainTabs.AppearancePage.HeaderActive.Options.UseFont = true;
            this.mainTabs.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.mainTabs.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.mainTabs.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.mainTabs.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.mainTabs.Location = new System.Drawing.Point(8, 8);
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.SelectedTabPage = this.plikTabPage;
            this.mainTabs.Size = new System.Drawing.Size(1254, 538);
            this.mainTabs.TabIndex = 4;
            this.mainTabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.plikTabPage});
            // 
            // plikTabPage
            // 
            this.plikTabPage.Controls.Add(this.layoutControl2);
            this.plikTabPage.Name = "plikTabPage";
            this.plikTabPage.Size = new System.Drawing.Size(1252, 506);
            this.plikTabPage.Text = "JPK";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.groupControl1);
            this.layoutControl2.Controls.Add(this.klientEdit);
            this.layoutControl2.Controls.Add(this.fileNameEdit);
            this.layoutControl2.Controls.Add(this.jpkGrid);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(1252, 506);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.layoutControl3);
            this.groupControl1.Location = new System.Drawing.Point(8, 421);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1236, 77);
            this.groupControl1.TabIndex = 7;
            this.groupControl1.Text = "Filtry";
            // 
            // layoutControl3
            // 
            this.layoutControl3.AutoScroll = false;
            this.layoutControl3.Controls.Add(this.sprzedazCheck);
            this.layoutControl3.Controls.Add(this.zakupCheck);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl3.Location = new System.Drawing.Point(2, 29);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.layoutControlGroup2;
            this.layoutControl3.Size = new System.Drawing.Size(1232, 46);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // sprzedazCheck
            // 
            this.sprzedazCheck.EditValue = true;
            this.sprzedazCheck.Location = new System.Drawing.Point(112, 11);
            this.sprzedazCheck.MenuManager = this.ribbon;
            this.sprzedazCheck.Name = "sprzedazCheck";
            this.sprzedazCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.sprzedazCheck.Properties.Appearance.Options.UseFont = true;
            this.sprzedazCheck.Properties.Caption = "Sprzedaż";
            this.sprzedazCheck.Size = new System.Drawing.Size(1109, 24);
            this.sprzedazCheck.StyleController = this.layoutControl3;
            this.sprzedazCheck.TabIndex = 5;
            this.sprzedazCheck.Tag = "1";
            this.sprzedazCheck.CheckedChanged += new System.EventHandler(this.ZakupCheck_CheckedChanged);
            // 
            // zakupCheck
            // 
            this.zakupCheck.EditValue = true;
            this.zakupCheck.Location = new System.Drawing.Point(11, 11);
            this.zakupCheck.MenuManager = this.ribbon;
            this.zakupCheck.Name = "zakupCheck";
            this.zakupCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F);
            this.zakupCheck.Properties.Appearance.Options.UseFont = true;
            this.zakupCheck.Properties.Caption = "Zakup";
            this.zakupCheck.Size = new System.Drawing.Size(95, 24);
            this.zakupCheck.StyleController = this.layoutControl3;
            this.zakupCheck.TabIndex = 4;
            this.zakupCheck.Tag = "0";
            this.zakupCheck.CheckedChanged += new System.EventHandler(this.ZakupCheck_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.layoutControlItem7});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(8, 8, 8, 8);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1232, 46);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.zakupCheck;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(101, 30);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.sprzedazCheck;
            this.layoutControlItem7.Location = new System.Drawing.Point(101, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(1115, 30);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // klientEdit
            // 
            this.klientEdit.Location = new System.Drawing.Point(118, 8);
            this.klientEdit.MenuManager = this.ribbon;
            this.klientEdit.Name = "klientEdit";
            this.klientEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.klientEdit.Properties.Appearance.Options.UseFont = true;
            this.klientEdit.Properties.ReadOnly = true;
            this.klientEdit.Size = new System.Drawing.Size(1126, 32);
            this.klientEdit.StyleController = this.layoutControl2;
            this.klientEdit.TabIndex = 6;
            // 
            // fileNameEdit
            // 
            this.fileNameEdit.Location = new System.Drawing.Point(118, 46);
            this.fileNameEdit.MenuManager = this.ribbon;
            this.fileNameEdit.Name = "fileNameEdit";
            this.fileNameEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.fileNameEdit.Properties.Appearance.Options.UseFont = true;
            this.fileNameEdit.Properties.ReadOnly = true;
            this.fileNameEdit.Size = new System.Drawing.Size(1126, 32);
            this.fileNameEdit.StyleController = this.layoutControl2;
            this.fileNameEdit.TabIndex = 5;
            // 
            // jpkGrid
            // 
            this.jpkGrid.DataSource = this.jpkRowItemBindingSource;
            this.jpkGrid.Location = new System.Drawing.Point(8, 84);
            this.jpkGrid.MainView = this.jpkView;
            this.jpkGrid.MenuManager = this.ribbon;
            this.jpkGrid.Name = "jpkGrid";
            this.jpkGrid.Size = new System.Drawing.Size(1236, 331);
            this.jpkGrid.TabIndex = 4;
            this.jpkGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.jpkView});
            // 
            // jpkRowItemBindingSource
            // 
            this.jpkRowItemBindingSource.DataSource = typeof(Meltalix.Data.Items.JpkRowItem);
            // 
            // jpkView
            // 
            this.jpkView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.jpkView.Appearance.FooterPanel.Options.UseFont = true;
            this.jpkView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.jpkView.Appearance.HeaderPanel.Options.UseFont = true;
            this.jpkView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F);
            this.jpkView.Appearance.Row.Options.UseFont = true;
            this.jpkView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTyp,
            this.colNumerDokumentu,
            this.colNazwaKontahenta,
            this.colNipKontrahenta,
            this.colDataZakupu,
            this.colDataWplywu,
            this.colKodyJpk,
            this.colNetto,
            this.colVat,
            this.colBrutto});
            this.jpkView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.jpkView.GridControl = this.jpkGrid;
            this.jpkView.IndicatorWidth = 45;
            this.jpkView.Name = "jpkView";
            this.jpkView.OptionsView.ShowAutoFilterRow = true;
            this.jpkView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.jpkView.OptionsView.ShowFooter = true;
            this.jpkView.OptionsView.ShowGroupPanel = false;
            this.jpkView.ShowFindRow = true;
            this.jpkView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.JpkView_CustomDrawCell);
            // 
            // colTyp
            // 
            this.colTyp.Caption = "Typ rejestru";
            this.colTyp.FieldName = "TypRejestru";
            this.colTyp.Name = "colTyp";
            this.colTyp.OptionsColumn.AllowEdit = false;
            this.colTyp.OptionsColumn.ReadOnly = true;
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 0;
            // 
            // colNumerDokumentu
            // 
            this.colNumerDokumentu.Caption = "Numer dokumentu";
            this.colNumerDokumentu.FieldName = "NumerDokumentu";
            this.colNumerDokumentu.Name = "colNumerDokumentu";
            this.colNumerDokumentu.OptionsColumn.AllowEdit = false;
            this.colNumerDokumentu.OptionsColumn.ReadOnly = true;
            this.colNumerDokumentu.Visible = true;
            this.colNumerDokumentu.VisibleIndex = 1;
            // 
            // colNazwaKontahenta
            // 
            this.colNazwaKontahenta.Caption = "Nazwa kontrahenta";
            this.colNazwaKontahenta.FieldName = "NazwaKontahenta";
            this.colNazwaKontahenta.Name = "colNazwaKontahenta";
            this.colNazwaKontahenta.OptionsColumn.AllowEdit = false;
            this.colNazwaKontahenta.OptionsColumn.ReadOnly = true;
            this.colNazwaKontahenta.Visible = true;
            this.colNazwaKontahenta.VisibleIndex = 2;
            // 
            // colNipKontrahenta
            // 
            this.colNipKontrahenta.Caption = "NIP kontrahenta";
            this.colNipKontrahenta.FieldName = "NipKontrahenta";
            this.colNipKontrahenta.Name = "colNipKontrahenta";
            this.colNipKontrahenta.OptionsColumn.AllowEdit = false;
            this.colNipKontrahenta.OptionsColumn.ReadOnly = true;
            this.colNipKontrahenta.Visible = true;
            this.colNipKontrahenta.VisibleIndex = 3;
            // 
            // colDataZakupu
            // 
            this.colDataZakupu.Caption = "Data zakupu/sprzedaży";
            this.colDataZakupu.FieldName = "DataZakupu";
            this.colDataZakupu.Name = "colDataZakupu";
            this.colDataZakupu.OptionsColumn.AllowEdit = false;
            this.colDataZakupu.OptionsColumn.ReadOnly = true;
            this.colDataZakupu.Visible = true;
            this.colDataZakupu.VisibleIndex = 4;
            // 
            // colDataWplywu
            // 
            this.colDataWplywu.Caption = "Data wpływu";
            this.colDataWplywu.FieldName = "DataWplywu";
            this.colDataWplywu.Name = "colDataWplywu";
            this.colDataWplywu.OptionsColumn.AllowEdit = false;
            this.colDataWplywu.OptionsColumn.ReadOnly = true;
            this.colDataWplywu.Visible = true;
            this.colDataWplywu.VisibleIndex = 5;
            // 
            // colKodyJpk
            // 
            this.colKodyJpk.Caption = "Oznaczenia";
            this.colKodyJpk.FieldName = "KodyJpk";
            this.colKodyJpk.Name = "colKodyJpk";
            this.colKodyJpk.OptionsColumn.AllowEdit = false;
            this.colKodyJpk.OptionsColumn.ReadOnly = true;
            this.colKodyJpk.Visible = true;
            this.colKodyJpk.VisibleIndex = 6;
            // 
            // colNetto
            // 
            this.colNetto.Caption = "Kwota netto";
            this.colNetto.FieldName = "Netto";
            this.colNetto.Name = "colNetto";
            this.colNetto.OptionsColumn.AllowEdit = false;
            this.colNetto.OptionsColumn.ReadOnly = true;
            this.colNetto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Netto", "{0:0.##}")});
            this.colNetto.Visible = true;
            this.colNetto.VisibleIndex = 7;
            // 
            // colVat
            // 
            this.colVat.Caption = "Kwota VAT";
            this.colVat.FieldName = "Vat";
            this.colVat.Name = "colVat";
            this.colVat.OptionsColumn.AllowEdit = false;
            this.colVat.OptionsColumn.ReadOnly = true;
            this.colVat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Vat", "{0:0.##}")});
            this.colVat.Visible = true;
            this.colVat.VisibleIndex = 8;
            // 
            // colBrutto
            // 
            this.colBrutto.Caption = "Kwota brutto";
            this.colBrutto.FieldName = "Brutto";
            this.colBrutto.Name = "colBrutto";
            this.colBrutto.OptionsColumn.AllowEdit = false;
            this.colBrutto.OptionsColumn.ReadOnly = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1252, 506);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.jpkGrid;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1242, 337);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.fileNameEdit;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 38);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1242, 38);
            this.layoutControlItem3.Text = "Nazwa pliku:";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(94, 18);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.klientEdit;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1242, 38);
            this.layoutControlItem4.Text = "Wybrany klient:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 18);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.groupControl1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 413);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 83);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(198, 83);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1242, 83);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1270, 554);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.mainTabs;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1260, 544);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // JpkAnalizerModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1270, 792);
            this.Controls.Add(this.layoutControl1);
            this.HelpUrl = "https://help.example/wiedza/jpk-analizator/";
            this.IconOptions.ShowIcon = false;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "JpkAnalizerModule";
            this.Text = "JpkAnalizerModule";
            this.Controls.SetChildIndex(this.ribbon, 0);
            this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
            this.Controls.SetChildIndex(this.layoutControl1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainTabs)).EndInit();
            this.mainTabs.ResumeLayout(false);
            this.plikTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sprzedazCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zakupCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.klientEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fileNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpkGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpkRowItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jpkView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
