/*
 * A ribbon grid view that signs in to FK, lets the user pick one of the logged-in client's bank
 * accounts and a date range, and downloads statement transactions into the grid. From there the
 * rows can be saved as an MT940 .sta file or a PDF report, or, in FK_PLUS, imported into FK.
 * AfterLoad starts the login. LoginFkSuccess fills the account list and enables downloading, and
 * LogoutFk clears both binding sources. mt940Wrapper is created in LoadData and shared by the
 * download and the MT940 export. The PDF export and the import read their rows back from the
 * grid's binding source.
 */
using Common.Core.View.Dialogs;
using Common.Core.Items;
using Common.Core.Interfaces;
using Common.Core.View.Views;
using Common.FK.Core;
using Common.IOHelper;
using Common.IOHelper.Events;
using Common.Migrations.Helpers;
using Common.Migrations.View.Dialogs;
using Common.Migrations.Items;
using Common.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraLayout;
using Meltalix.Business;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting;
using Common.Migrations.View.Reports;
using System.Windows.Forms;
using Common.FK.Items;
using Common.Functions;
using Common.Enums;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB;

namespace Common.Migrations.View.Modules
{
    public class Mt940Module : BaseGridFkView
    {
        private RibbonPageGroup opcjeGroup;
        /// <summary>
        /// Created in LoadData; the download button and the MT940 export both call it, so it must
        /// exist before either runs.
        /// </summary>
        private Mt940Wrapper mt940Wrapper;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SimpleButton downloadItemsBtn;
        private Common.Types.DataOdDoControl okresEdit;
        private DevExpress.XtraEditors.LookUpEdit kontoBankoweEdit;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Data source of the account lookup; filled on successful login and cleared on logout.
        /// </summary>
        private System.Windows.Forms.BindingSource kontoMt940BindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNrKontaBankowego;
        private DevExpress.XtraGrid.Columns.GridColumn colTytul;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOperacji;
        private DevExpress.XtraGrid.Columns.GridColumn colWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn colNawaKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colAdresKnt;
        /// <summary>
        /// Grid rows of Mt940Item; replaced by each download and cleared on account change and on
        /// logout.
        /// </summary>
        private System.Windows.Forms.BindingSource mt940ItemBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit kwotaItemEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit tytulEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colRozchod;
        private DevExpress.XtraGrid.Columns.GridColumn colDataKsiegowania;
        private DevExpress.XtraGrid.Columns.GridColumn colSaldoPoTrans;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusTrans;

        public Mt940Module()
        {
            InitializeComponent();
            view_version = 3;
            // Must follow InitializeComponent, which sets both dates to DateTime(0); the default
            // range is the last seven days up to now.
            okresEdit.DataOd = DateTime.Now.AddDays(-7);
            okresEdit.DataDo = DateTime.Now;
        }

        public override void CreateMenu(string module_name)
        {
            opcjeGroup = CreateGroup("Opcje");
            CreateButtonItem("Utwórz plik Mt940", opcjeGroup, 52, CreateMt940File_Click);
            CreateButtonItem("Utwórz plik PDF", opcjeGroup, 13, CreateMt940Pdf_Click);

            // The import action is added only for the FK_PLUS program type.
            if (ContextApp.PROGRAM_TYP == ProgramFKTyp.FK_PLUS)
            {
                CreateButtonItem("Import do FK", opcjeGroup, 39, ImportMt940ToFk_Click);
            }          

            base.CreateMenu(module_name);
            // Passing true puts the view in its logged-out state: options hidden, login enabled.
            EnableDisableControls(true);
        }

        private List<Mt940BankTransaction> GetItems()
        {
            // Reads the binding source's list rather than the grid view, so rows hidden by the
            // grid's filter row or find panel are still included; returns an empty list when
            // nothing was downloaded.
            return mt940ItemBindingSource.List.Cast<Mt940Item>().Select(a => a.WyciagItem).ToList();
        }

        private void CreateMt940File_Click(object sender, EventArgs e)
        {
            var saveFileHelper = new SaveFileHelper($"wyciag_{DateTime.Now:ddMMyyyy}.sta");
            saveFileHelper.AddFilter("Plik MT940", ".sta");
            // Subscribed before Save() so the handler is attached when the save dialog completes.
            saveFileHelper.SaveFileOkEvent += SaveFileHelper_SaveFileOkEvent;
            saveFileHelper.Save();
        }

        private void SaveFileHelper_SaveFileOkEvent(SaveFileOkEvent e)
        {
            try
            {
                // Only the file name is passed; which transactions are written is left to the
                // wrapper.
                mt940Wrapper.ConvertToMt940File(e.FileName);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void CreateMt940Pdf_Click(object sender, EventArgs e)
        {
            var saveFileHelper = new SaveFileHelper($"wyciag_{DateTime.Now:ddMMyyyy}.pdf");
            saveFileHelper.AddFilter("Plik PDF", ".pdf");
            saveFileHelper.SaveFileOkEvent += SaveFilePdfHelper_SaveFileOkEvent;
            saveFileHelper.Save();
        }

        private void ImportMt940ToFk_Click(object sender, EventArgs e)
        {
            var items = GetItems();
            // Guards the import against an empty grid; the user is asked to download a statement
            // first.
            if (items.Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Pobierz wyciąg");
                return;
            }

            var kontoMt = kontoBankoweEdit.GetSelectedDataRow() as KontoMt940;
            ImportZapisKBDialog importZapisKbDialog = new ImportZapisKBDialog(program, items, kontoMt) { Context = Context };
            // Cancelling the parameter dialog aborts the import before any FK work starts.
            if (importZapisKbDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            Mt940ImportToFkWrapper mt940ImportToFkWrapper = new Mt940ImportToFkWrapper(Context);
            // ImportDocs runs inside the progress dialog with the parameters the user chose; the
            // using block disposes the dialog once it closes.
            using (var dialog = new ProgressWithLogDialog("Import MT940", "Import danych rozpoczyna się",
                mt940ImportToFkWrapper.ImportDocs, importZapisKbDialog.ImportParams))
            {
                dialog.ShowDialog();
            }
        }

        private void SaveFilePdfHelper_SaveFileOkEvent(SaveFileOkEvent e)
        {
            try
            {
                var saveItems = GetItems();
                var saveKonto = kontoBankoweEdit.GetSelectedDataRow() as KontoMt940;
                // Each PDF row shows the amount, positive for a credit (uznanie) and negated
                // otherwise, followed on a second line by the balance after the operation; both
                // carry a fixed " PLN" suffix whatever the currency column holds.
                var saveDataItems = saveItems.Select(a => new Mt940PdfItem
                {
                    Data = Converters.DateToString(a.DataKsiegowania),
                    NrRachunku = a.NrKontaBankowego,
                    Opis = a.Tytul,
                    Kwota = (a.TypTransakcji == TypTransakcjiMt940.uznanie ? Converters.LongToStr(a.Kwota) : Converters.LongToStr(a.Kwota * -1)) +
                            " PLN\n" + Converters.LongToStr(a.SaldoPoOperacji) + " PLN"
                }).ToList();

                // The report receives the raw transactions and the account as well as the
                // formatted rows bound as its DataSource.
                var rep = new WyciagMT940(saveItems, saveKonto) {DataSource = saveDataItems};
                rep.ExportToPdf(e.FileName);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override void EnableDisableControls(bool enable)
        {
            base.EnableDisableControls(enable);
            // The flag means "logged out": true hides the options group and enables login, while
            // false shows the options and enables company change and logout.
            opcjeGroup.Visible = !enable;
            loginItem.Enabled = enable;
            changeFirmItem.Enabled = !enable;
            logoutItem.Enabled = !enable;
        }

        protected override void LoadData()
        {
            base.LoadData();
            // Built after base.LoadData so it is constructed with the current Context.
            mt940Wrapper = new Mt940Wrapper(Context);
        }

        protected override void LoginFK()
        {
            base.LoginFK();
            program = LoginFkCore.Login(Context, false, mt940: true);
            // A null result means the login did not succeed; the view then stays in its logged-out
            // state.
            if (program == null)
            {
                return;
            }

            LoginFkSuccess();
        }

        protected override void LoginFkSuccess()
        {
            base.LoginFkSuccess();
            downloadItemsBtn.Enabled = true;
            EnableDisableControls(false);
            // Only accounts whose client ID matches the logged-in client (loginKnt) are offered.
            kontoMt940BindingSource.DataSource = Context.DbSession.Query<KontoMt940>()
                .Where(a => a.Klient.ID == loginKnt.ID).ToList();
        }

        protected override void LogoutFk()
        {
            base.LogoutFk();
            downloadItemsBtn.Enabled = false;
            EnableDisableControls(true);
            // Both lists are emptied so no data from the previous session stays visible.
            mt940ItemBindingSource.Clear();
            kontoMt940BindingSource.Clear();

            program.Wyloguj();
        }

        public override void AfterLoad()
        {
            base.AfterLoad();
            // Opens the login as soon as the view has loaded.
            LoginClick();
        }

        private void DownloadItemsBtn_Click(object sender, EventArgs e)
        {
            // EditValue stays null until an account is chosen from the lookup.
            if (kontoBankoweEdit.EditValue == null)
            {
                CommonDialogs.MessageBoxInfo("Wybierz konto bankowe");
                return;
            }
            try
            {
                Context.ShowWaiter("Pobieranie wyciągów", "Proszę czekać", this);
                // The start date is cut to midnight and the end date passes through EndDay; the
                // result replaces the grid's data source.
                mt940ItemBindingSource.DataSource = mt940Wrapper.PobierzZMt940(okresEdit.DataOd.Date,
                    okresEdit.DataDo.EndDay(), kontoBankoweEdit.GetSelectedDataRow() as KontoMt940);
                Context.CloseWaiter();
            }
            catch (Exception ex)
            {
                // On failure the DB session is cleared, the waiter is closed on this path too, and
                // the error is shown instead of rethrown.
                Context.DbSession.Clear();
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void KontoBankoweEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Switching accounts drops the downloaded rows so transactions from the previous
            // account don't stay listed under the new one.
            mt940ItemBindingSource.Clear();
        }

        private void MainView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Skips empty cells and negative row handles, which are not data rows (such as the
            // auto filter row).
            if (e.CellValue == null || e.RowHandle < 0)
            {
                return;
            }
            Mt940Item mt = mainView.GetRow(e.RowHandle) as Mt940Item;
            if (e.Column == colStatusTrans)
            {
                // The status column shows the enum's description text instead of its raw value.
                e.DisplayText = mt.WyciagItem.StatusTrans.DescriptionAttr();
            }   
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound to mt940ItemBindingSource, the Przychod and Rozchod columns get summed
        /// footers, and the download button starts disabled until login succeeds.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Mt940Module));
            layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            downloadItemsBtn = new DevExpress.XtraEditors.SimpleButton();
            okresEdit = new Common.Types.DataOdDoControl();
            kontoBankoweEdit = new DevExpress.XtraEditors.LookUpEdit();
            kontoMt940BindingSource = new System.Windows.Forms.BindingSource(components);
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            colNrKontaBankowego = new DevExpress.XtraGrid.Columns.GridColumn();
            colTytul = new DevExpress.XtraGrid.Columns.GridColumn();
            tytulEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            kwotaItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colDataOperacji = new DevExpress.XtraGrid.Columns.GridColumn();
            colWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            colNawaKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            colAdresKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            mt940ItemBindingSource = new System.Windows.Forms.BindingSource(components);
            colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            colRozchod = new DevExpress.XtraGrid.Columns.GridColumn();
            colDataKsiegowania = new DevExpress.XtraGrid.Columns.GridColumn();
            colSaldoPoTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            colStatusTrans = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(kontoBankoweEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kontoMt940BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tytulEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(kwotaItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mt940ItemBindingSource)).BeginInit();
            SuspendLayout();
            // 
            // mainGrid
            // 
            mainGrid.DataSource = mt940ItemBindingSource;
            mainGrid.Location = new System.Drawing.Point(16, 42);
            mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            kwotaItemEdit,
            tytulEdit});
            mainGrid.Size = new System.Drawing.Size(1227, 480);
            mainGrid.TabIndex = 0;
            // 
            // mainView
            // 
            mainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            mainView.Appearance.FocusedRow.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            mainView.Appearance.FocusedRow.Options.UseFont = true;
            mainView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            mainView.Appearance.FooterPanel.Options.UseFont = true;
            mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            mainView.Appearance.HeaderPanel.Options.UseFont = true;
            mainView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            mainView.Appearance.Row.Options.UseFont = true;
            mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colNrKontaBankowego,
            colTytul,
            colDataOperacji,
            colDataKsiegowania,
            colWaluta,
            colNawaKnt,
            colAdresKnt,
            colTyp,
            colKwota,
            colRozchod,
            colSaldoPoTrans,
            colStatusTrans});
            mainView.IndicatorWidth = 60;
            mainView.OptionsFind.AlwaysVisible = true;
            mainView.OptionsView.RowAutoHeight = true;
            mainView.OptionsView.ShowAutoFilterRow = true;
            mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            mainView.OptionsView.ShowFooter = true;
            mainView.OptionsView.ShowGroupPanel = false;
            mainView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(MainView_CustomDrawCell);
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Location = new System.Drawing.Point(16, 543);
            groupControl1.Size = new System.Drawing.Size(1227, 109);
            groupControl1.TabIndex = 2;
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 869);
            ribbonStatusBar.Size = new System.Drawing.Size(1259, 37);
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Size = new System.Drawing.Size(1259, 201);
            ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(downloadItemsBtn);
            layoutControl2.Controls.Add(okresEdit);
            layoutControl2.Controls.Add(kontoBankoweEdit);
            layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControl2.Location = new System.Drawing.Point(2, 29);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = Root;
            layoutControl2.Size = new System.Drawing.Size(1223, 78);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // downloadItemsBtn
            // 
            downloadItemsBtn.Appearance.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            downloadItemsBtn.Appearance.Options.UseFont = true;
            downloadItemsBtn.Enabled = false;
            downloadItemsBtn.Location = new System.Drawing.Point(1036, 25);
            downloadItemsBtn.Name = "downloadItemsBtn";
            downloadItemsBtn.Size = new System.Drawing.Size(179, 28);
            downloadItemsBtn.StyleController = layoutControl2;
            downloadItemsBtn.TabIndex = 6;
            downloadItemsBtn.Text = "Pobierz";
            downloadItemsBtn.Click += new System.EventHandler(DownloadItemsBtn_Click);
            // 
            // okresEdit
            // 
            okresEdit.DataDo = new System.DateTime(((long)(0)));
            okresEdit.DataDo2 = null;
            okresEdit.DataOd = new System.DateTime(((long)(0)));
            okresEdit.Location = new System.Drawing.Point(483, 16);
            okresEdit.MaximumSize = new System.Drawing.Size(0, 45);
            okresEdit.Name = "okresEdit";
            okresEdit.ReadOnly = false;
            okresEdit.Size = new System.Drawing.Size(437, 45);
            okresEdit.TabIndex = 5;
            // 
            // kontoBankoweEdit
            // 
            kontoBankoweEdit.Location = new System.Drawing.Point(118, 22);
            kontoBankoweEdit.MenuManager = ribbon;
            kontoBankoweEdit.Name = "kontoBankoweEdit";
            kontoBankoweEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            kontoBankoweEdit.Properties.Appearance.Options.UseFont = true;
            kontoBankoweEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F);
            kontoBankoweEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            kontoBankoweEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            kontoBankoweEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NrKonta", "Name1")});
            kontoBankoweEdit.Properties.DataSource = kontoMt940BindingSource;
            kontoBankoweEdit.Properties.DisplayMember = "NrKonta";
            kontoBankoweEdit.Properties.ImmediatePopup = true;
            kontoBankoweEdit.Properties.NullText = "(Wybierz konto bankowe)";
            kontoBankoweEdit.Properties.ShowFooter = false;
            kontoBankoweEdit.Properties.ShowHeader = false;
            kontoBankoweEdit.Properties.ValueMember = "ID";
            kontoBankoweEdit.Size = new System.Drawing.Size(359, 32);
            kontoBankoweEdit.StyleController = layoutControl2;
            kontoBankoweEdit.TabIndex = 4;
            kontoBankoweEdit.EditValueChanged += new System.EventHandler(KontoBankoweEdit_EditValueChanged);
            // 
            // kontoMt940BindingSource
            // 
            kontoMt940BindingSource.DataSource = typeof(Meltalix.DB.Model.KontoMt940);
            // 
            // Root
            // 
            Root.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
            Root.AppearanceItemCaption.Options.UseFont = true;
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem2,
            layoutControlItem3,
            emptySpaceItem2});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            Root.Size = new System.Drawing.Size(1223, 78);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem1.Control = kontoBankoweEdit;
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.MaxSize = new System.Drawing.Size(475, 0);
            layoutControlItem1.MinSize = new System.Drawing.Size(475, 40);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(475, 68);
            layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem1.Text = "Konto bankowe:";
            layoutControlItem1.TextSize = new System.Drawing.Size(94, 18);
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem2.Control = okresEdit;
            layoutControlItem2.Location = new System.Drawing.Point(475, 0);
            layoutControlItem2.MaxSize = new System.Drawing.Size(443, 0);
            layoutControlItem2.MinSize = new System.Drawing.Size(443, 46);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new System.Drawing.Size(443, 68);
            layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem3.Control = downloadItemsBtn;
            layoutControlItem3.Location = new System.Drawing.Point(1028, 0);
            layoutControlItem3.MaxSize = new System.Drawing.Size(185, 0);
            layoutControlItem3.MinSize = new System.Drawing.Size(185, 34);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new System.Drawing.Size(185, 68);
            layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(918, 0);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(110, 68);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // colNrKontaBankowego
            // 
            colNrKontaBankowego.Caption = "Numer konta";
            colNrKontaBankowego.FieldName = "WyciagItem.NrKontaBankowego";
            colNrKontaBankowego.Name = "colNrKontaBankowego";
            colNrKontaBankowego.OptionsColumn.AllowEdit = false;
            colNrKontaBankowego.OptionsColumn.ReadOnly = true;
            colNrKontaBankowego.Visible = true;
            colNrKontaBankowego.VisibleIndex = 1;
            colNrKontaBankowego.Width = 131;
            // 
            // colTytul
            // 
            colTytul.Caption = "Tytuł";
            colTytul.ColumnEdit = tytulEdit;
            colTytul.FieldName = "WyciagItem.Tytul";
            colTytul.Name = "colTytul";
            colTytul.OptionsColumn.AllowEdit = false;
            colTytul.OptionsColumn.ReadOnly = true;
            colTytul.Visible = true;
            colTytul.VisibleIndex = 2;
            colTytul.Width = 139;
            // 
            // tytulEdit
            // 
            tytulEdit.Appearance.Options.UseTextOptions = true;
            tytulEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tytulEdit.Name = "tytulEdit";
            // 
            // colKwota
            // 
            colKwota.AppearanceCell.Options.UseTextOptions = true;
            colKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colKwota.AppearanceHeader.Options.UseTextOptions = true;
            colKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colKwota.Caption = "Przychód";
            colKwota.ColumnEdit = kwotaItemEdit;
            colKwota.FieldName = "Przychod";
            colKwota.Name = "colKwota";
            colKwota.OptionsColumn.AllowEdit = false;
            colKwota.OptionsColumn.ReadOnly = true;
            colKwota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Przychod", "{0:n2}")});
            colKwota.Visible = true;
            colKwota.VisibleIndex = 8;
            colKwota.Width = 135;
            // 
            // kwotaItemEdit
            // 
            kwotaItemEdit.AutoHeight = false;
            kwotaItemEdit.Mask.EditMask = "c";
            kwotaItemEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            kwotaItemEdit.Mask.UseMaskAsDisplayFormat = true;
            kwotaItemEdit.Name = "kwotaItemEdit";
            // 
            // colDataOperacji
            // 
            colDataOperacji.AppearanceCell.Options.UseTextOptions = true;
            colDataOperacji.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataOperacji.AppearanceHeader.Options.UseTextOptions = true;
            colDataOperacji.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colDataOperacji.Caption = "Data operacji";
            colDataOperacji.FieldName = "WyciagItem.DataOperacji";
            colDataOperacji.Name = "colDataOperacji";
            colDataOperacji.OptionsColumn.AllowEdit = false;
            colDataOperacji.OptionsColumn.AllowSize = false;
            colDataOperacji.OptionsColumn.ReadOnly = true;
            colDataOperacji.Visible = true;
            colDataOperacji.VisibleIndex = 3;
            colDataOperacji.Width = 106;
            // 
            // colWaluta
            // 
            colWaluta.AppearanceCell.Options.UseTextOptions = true;
            colWaluta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colWaluta.AppearanceHeader.Options.UseTextOptions = true;
            colWaluta.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            colWaluta.FieldName = "WyciagItem.Waluta";
            colWaluta.Name = "colWaluta";
            colWaluta.OptionsColumn.AllowEdit = false;
            colWaluta.OptionsColumn.AllowSize = false;
            colWaluta.OptionsColumn.ReadOnly = true;
            colWaluta.Visible = true;
            colWaluta.VisibleIndex = 5;
            colWaluta.Width = 81;
            // 
            // colNawaKnt
            // 
            colNawaKnt.Caption = "Nazwa kontrahenta";
            colNawaKnt.FieldName = "WyciagItem.NawaKnt";
            colNawaKnt.Name = "colNawaKnt";
            colNawaKnt.OptionsColumn.AllowEdit = false;
            colNawaKnt.OptionsColumn.ReadOnly = true;
            colNawaKnt.Visible = true;
            colNawaKnt.VisibleIndex = 6;
            colNawaKnt.Width = 146;
            // 
            // colAdresKnt
            // 
            colAdresKnt.Caption = "Adres kontrahenta";
            colAdresKnt.FieldName = "WyciagItem.AdresKnt";
            colAdresKnt.Name = "colAdresKnt";
            colAdresKnt.OptionsColumn.AllowEdit = false;
            colAdresKnt.OptionsColumn.ReadOnly = true;
            colAdresKnt.Visible = true;
            colAdresKnt.VisibleIndex = 7;
            colAdresKnt.Width = 146;
            // 
            // mt940ItemBindingSource
            // 
            mt940ItemBindingSource.DataSource = typeof(Common.Migrations.Items.Mt940Item);
            // 
            // colTyp
            // 
            colTyp.Caption = "Typ transakcji";
            colTyp.FieldName = "Typ";
            colTyp.Name = "colTyp";
            colTyp.OptionsColumn.AllowEdit = false;
            colTyp.OptionsColumn.ReadOnly = true;
            colTyp.Visible = true;
            colTyp.VisibleIndex = 0;
            colTyp.Width = 131;
            // 
            // colRozchod
            // 
            colRozchod.AppearanceCell.Options.UseTextOptions = true;
            colRozchod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colRozchod.AppearanceHeader.Options.UseTextOptions = true;
            colRozchod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colRozchod.Caption = "Rozchód";
            colRozchod.ColumnEdit = kwotaItemEdit;
            colRozchod.FieldName = "Rozchod";
            colRozchod.Name = "colRozchod";
            colRozchod.OptionsColumn.AllowEdit = false;
            colRozchod.OptionsColumn.ReadOnly = true;
            colRozchod.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Rozchod", "{0:n2}")});
            colRozchod.Visible = true;
            colRozchod.VisibleIndex = 9;
            colRozchod.Width = 123;
            // 
            // colDataKsiegowania
            // 
            colDataKsiegowania.Caption = "Data księgowania";
            colDataKsiegowania.FieldName = "WyciagItem.DataKsiegowania";
            colDataKsiegowania.Name = "colDataKsiegowania";
            colDataKsiegowania.OptionsColumn.AllowEdit = false;
            colDataKsiegowania.OptionsColumn.ReadOnly = true;
            colDataKsiegowania.Visible = true;
            colDataKsiegowania.VisibleIndex = 4;
            // 
            // colSaldoPoTrans
            // 
            colSaldoPoTrans.AppearanceCell.Options.UseTextOptions = true;
            colSaldoPoTrans.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colSaldoPoTrans.AppearanceHeader.Options.UseTextOptions = true;
            colSaldoPoTrans.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colSaldoPoTrans.Caption = "Saldo po transakcji";
            colSaldoPoTrans.FieldName = "SaldoPoTransakcji";
            colSaldoPoTrans.Name = "colSaldoPoTrans";
            colSaldoPoTrans.OptionsColumn.AllowEdit = false;
            colSaldoPoTrans.OptionsColumn.ReadOnly = true;
            colSaldoPoTrans.Visible = true;
            colSaldoPoTrans.VisibleIndex = 10;
            // 
            // colStatusTrans
            // 
            colStatusTrans.Caption = "Status";
            colStatusTrans.FieldName = "WyciagItem.StatusTrans";
            colStatusTrans.Name = "colStatusTrans";
            colStatusTrans.OptionsColumn.AllowEdit = false;
            colStatusTrans.OptionsColumn.ReadOnly = true;
            colStatusTrans.Visible = true;
            colStatusTrans.VisibleIndex = 11;
            // 
            // Mt940Module
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1259, 906);
            IconOptions.ShowIcon = false;
            Name = "Mt940Module";
            Text = "Mt940Module";
            ((System.ComponentModel.ISupportInitialize)(mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(kontoBankoweEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kontoMt940BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tytulEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(kwotaItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mt940ItemBindingSource)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
