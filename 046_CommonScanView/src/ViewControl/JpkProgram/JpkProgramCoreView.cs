/*
 * A DevExpress WinForms control for entering one VAT register entry for a JPK program. The entry
 * holds a counterparty, a document number, a correction flag and number, JPK codes, and a grid of
 * VAT lines bound to pozycjaRvatJpkItemBindingSource. Data comes in from a scanned invoice through
 * SetScanSource, or from stored invoice XML through GetDataFromFK, which also locks the form.
 * NewDocument checks the period and looks for duplicates, then builds a RejestrVatJpkMeltalixItem
 * from the header fields and passes it to a creator. Virtual hooks let subclasses add to each of
 * these steps.
 */
using Common.Core;
using Common.Enums;
using Common.JpkProgram;
using Common.JpkProgram.Creators;
using Common.JpkProgram.Items;
using Common.Priteno;
using Common.Priteno.Classes;
using Common.Scan;
using Common.Scan.Classes;
using Common.Scan.View.Inputs;
using Common.UI;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Fk.Priteno;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Lang;
using Meltalix.Logic;
using DalreFen.DaneFaktury;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common.Scan.View.ViewControl.JpkProgram
{
    public class JpkProgramCoreView : CoreView, ICoreControl
    {
        #region Public Properties

        /// <summary>
        /// An explicit cast of the base program field, so it throws InvalidCastException when
        /// program is not a JpkProgramClass.
        /// </summary>
        protected JpkProgramClass JpkProgram => (JpkProgramClass)program;

        public string NumerFaktury => fvatNrEdit.Text;
        /// <summary>
        /// Returns the current moment unless a subclass overrides it. NewDocument compares its year
        /// and month with okres_roboczy.
        /// </summary>
        public virtual DateTime DataFaktury => DateTime.Now;
        public string KontrahentNIP => kontrahentInput.SelectedKnt.NIP;
        public virtual DateTime OkresVat => DateTime.Now;
        public string FormaPlatnosci => string.Empty;
        /// <summary>
        /// Sums KwotaBrutto over every bound line, and is 0 when the grid is empty. For example,
        /// lines of 123.00 and 24.60 give 147.60.
        /// </summary>
        public decimal RazemBrutto => pozycjaRvatJpkItemBindingSource.Cast<PozycjaRvatJpkItem>().ToList().Sum(x => x.KwotaBrutto);

        #endregion

        #region Public Methods

        public void AddAttributes()
        {

        }

        /// <summary>
        /// Each new line gets the program's VAT rate names, and adding it to the binding source
        /// makes it appear in the grid.
        /// </summary>
        public void AddPozycja()
        {
            var poz = new PozycjaRvatJpkItem(JpkProgram.NazwyStawekVat);
            pozycjaRvatJpkItemBindingSource.Add(poz);
        }

        /// <summary>
        /// ForceInitialize makes the rate lookup take its new data source at once. The counterparty
        /// list is handed to kontrahentInput before its Init call.
        /// </summary>
        public override void LoadDataSources()
        {
            base.LoadDataSources();
            stawkaVatItem.DataSource = JpkProgram.NazwyStawekVat;
            stawkaVatItem.ForceInitialize();
            kontrahentInput.SetKontrahentSource(JpkProgram.KontrahenciList);
            kontrahentInput.Init(program, gus);
            kodyJpkInput.Init(program);
        }

        /// <summary>
        /// Collects every problem before showing any, so the user sees all messages in one dialog,
        /// joined by newlines. Returns true only when none were found.
        /// </summary>
        public bool CheckForm()
        {
            var info = new List<string>();
            if (kontrahentInput.SelectedKnt == null) info.Add("Sprawdź dane kontrahenta");
            if (string.IsNullOrEmpty(fvatNrEdit.Text)) info.Add("Numer faktury jest pusty");
            if (pozycjaRvatJpkItemBindingSource.Count == 0) info.Add("Brak pozycji dokumentu");
            if (info.Count > 0) CommonDialogs.MessageBoxError(string.Join("\n", info));
            return info.Count == 0;
        }

        public void CreateKategoria()
        {

        }
        public void CreateKontrahent()
        {
            kontrahentInput.CreateKontrahent();
        }

        /// <summary>
        /// Returns silently when the focused row is not a PozycjaRvatJpkItem, for example when no
        /// row is focused. The row is removed only on a Yes answer.
        /// </summary>
        public void DeletePozycja()
        {
            if (!(pozycjeView.GetFocusedRow() is PozycjaRvatJpkItem row)) return;
            if (CommonDialogs.MessageBoxYesNo(MainLang.delete_row_quest) == DialogResult.Yes) pozycjaRvatJpkItemBindingSource.Remove(row);
        }

        public void DivideKategoria()
        {

        }

        public void DividePozycja()
        {

        }

        /// <summary>
        /// Locks the form first, then fills the header from the deserialized XML. The hook runs
        /// before the lines are added, so a subclass sees the header fields already set. Lines are
        /// appended to whatever the binding source already holds, and their amounts are copied
        /// without any sign change.
        /// </summary>
        public void GetDataFromFK(Meltalix.DB.Model.DaneFaktury dane_fvat)
        {
            SetReadOnly();
            Faktura fvatMeltalix = Faktura.DeserializeXml(dane_fvat.Xml);
            kontrahentInput.SetSelectedKontahentByNip(fvatMeltalix.Kontrahent.NIP);
            fvatNrEdit.Text = fvatMeltalix.NrFaktury.NrFaktury;
            nrRejEdit.Text = fvatMeltalix.NumerRejestracyjny.Text;
            korektaCheck.Checked = fvatMeltalix.IsKorekta;
            korektaEdit.Text = fvatMeltalix.KorektaNumer;
            kodyJpkInput.SelectItemsByKod(fvatMeltalix.KodyJpkVAT.Select(x => x.Text).ToList());
            OnGetDataFromFK(fvatMeltalix);
            foreach (var poz in fvatMeltalix.PozycjeFvat.PozycjaNr)
            {
                var item = new PozycjaRvatJpkItem(JpkProgram.NazwyStawekVat);
                // The rate id is the integer value of the StawkaVatMob enum, which the grid's rate
                // lookup matches against ID.
                item.IdStawka = (int)poz.StawkaVatMob;
                item.KwotaNetto = poz.KwotaNetto;
                item.KwotaVat = poz.KwotaVat;
                item.KwotaBrutto = poz.KwotaBrutto;
                PozycjaRvatJpkItem poz2 = item;
                pozycjaRvatJpkItemBindingSource.Add(poz2);
            }
        }

        protected virtual void OnGetDataFromFK(Faktura faktura)
        {

        }

        /// <summary>
        /// Each of the two questions can stop the save: answering No returns false before anything
        /// is created. Any exception is logged, shown to the user, and turned into false.
        /// </summary>
        public bool NewDocument()
        {
            try
            {
                // Example: with a working period in month 3 and an invoice dated in month 2, the
                // months differ and the user is asked whether to continue.
                if (DataFaktury.Year != okres_roboczy.Year || DataFaktury.Month != okres_roboczy.Month)
                {
                    if (CommonDialogs.MessageBoxYesNo(MainLang.doc_date_no_period_quest) == DialogResult.No) return false;
                }

                if (JpkProgram.DocumentExist(fvatNrEdit.Text, kontrahentInput.SelectedKnt.ID))
                {
                    if (CommonDialogs.MessageBoxYesNo(MainLang.doc_name_exist_fk_quest) == DialogResult.No) return false;
                }

                return OnNewDocument();
            }
            catch (Exception e)
            {
                ErrorsLog.AddErrorLog(e);
                CommonDialogs.MessageBoxError(e);
                return false;
            }
        }

        /// <summary>
        /// On success, the new entry's ID is kept as a string and its document number goes into
        /// both numer_fvat_unique and numer_ksiegowy. On failure the creator's Error text is shown.
        /// </summary>
        protected virtual bool OnNewDocument()
        {
            var creator = new RejestrVatJpkMeltalixCretor(JpkProgram);
            var rejVat = RejestrVAT();
            if (creator.Create(rejVat))
            {
                var newVat = creator.ReturnObject as RejestrVatJpkMeltalixItem;
                id_wpis = newVat.ID.ToString();
                numer_fvat_unique = newVat.NumerDokumentu;
                numer_ksiegowy = newVat.NumerDokumentu;
                return true;
            }

            CommonDialogs.MessageBoxError(creator.Error);
            return false;
        }

        /// <summary>
        /// Carries only header data: the register type, document number, selected counterparty and
        /// selected JPK codes.
        /// </summary>
        protected RejestrVatJpkMeltalixItem RejestrVAT()
        {
            var vat = new RejestrVatJpkMeltalixItem();
            vat.Typ = typ_rejestru;
            vat.NumerDokumentu = fvatNrEdit.Text;
            vat.Podmiot = kontrahentInput.SelectedKnt;
            vat.KodyJpkVat = kodyJpkInput.SelectedKodyJpk;
            return vat;
        }

        public void OnClose()
        {

        }

        /// <summary>
        /// Passes two layout groups, two group controls and the line grid view to SetReadOnly2. The
        /// button and lookup lists are empty.
        /// </summary>
        public void SetReadOnly()
        {
            var lay = new[] { layoutControlGroup1, layoutControlGroup2 };
            var btn = new List<SimpleButton>();
            var group = new List<GroupControl> { groupControl1, groupControl2 };
            var lookup = new List<LookUpEdit>();
            var view = new List<DevExpress.XtraGrid.Views.Grid.GridView> { pozycjeView };
            SetReadOnly2(lay, btn, group, lookup, view);
        }

        /// <summary>
        /// Keeps the scanned number in nr_faktury_old. The counterparty is chosen by NIP, or by
        /// code when NIP is empty, or not at all when both are empty. A red background on the
        /// number field means FlagaNrFaktury was false.
        /// </summary>
        public override void SetScanSource(Faktura faktura)
        {
            nr_faktury_old = faktura.NrFaktury.NrFaktury;
            if (!string.IsNullOrEmpty(faktura.Kontrahent.NIP))
            {
                kontrahentInput.SetSelectedKontahentByNip(faktura.Kontrahent.NIP);
            }
            else if (!string.IsNullOrEmpty(faktura.Kontrahent.Kod))
            {
                kontrahentInput.SetSelectedKontahentByKod(faktura.Kontrahent.Kod);
            }
            fvatNrEdit.Text = faktura.NrFaktury.NrFaktury;
            if (!faktura.NrFaktury.FlagaNrFaktury) fvatNrEdit.BackColor = System.Drawing.Color.Red;
            OnSetScanSource(faktura);
            // For inverted invoices, DwaMinusTrzy is assigned as the StawkaVatMob of each line
            // before the loop below maps the rates.
            if (faktura.IsInverted) faktura.PozycjeFvat.PozycjaNr.ToList().ForEach(q => q.StawkaVatMob = StawkaVatMob.DwaMinusTrzy);
            for (int i = 0; i < faktura.PozycjeFvat.PozycjaNr.Length; i++)
            {
                var pozRvat = new PozycjaRvatJpkItem(JpkProgram.NazwyStawekVat);
                // The rate is matched by comparing the enum's integer value with the rate ID. When
                // nothing matches, IdStawka keeps its default.
                var stawkaVat = JpkProgram.NazwyStawekVat.FirstOrDefault(t => (int)t.ID == (int)faktura.PozycjeFvat.PozycjaNr[i].StawkaVatMob);
                pozRvat.KwotaNetto = faktura.PozycjeFvat.PozycjaNr[i].KwotaNetto;
                // Corrections flip the sign, so a net amount of 100.00 becomes -100.00. VAT is
                // flipped the same way below, and KwotaBrutto is not set in this loop.
                if (faktura.IsKorekta) pozRvat.KwotaNetto = pozRvat.KwotaNetto * -1;
                if (stawkaVat != null)
                {
                    pozRvat.IdStawka = stawkaVat.ID;
                }
                // The hook runs after the net amount and rate are set but before KwotaVat is
                // assigned, so any VAT value the hook sets is overwritten on the next line.
                OnSetScanSourcePoz(pozRvat);
                pozRvat.KwotaVat = faktura.PozycjeFvat.PozycjaNr[i].KwotaVat;
                if (faktura.IsKorekta) pozRvat.KwotaVat = pozRvat.KwotaVat * -1;
                pozycjaRvatJpkItemBindingSource.Add(pozRvat);
            }
        }

        protected virtual void OnSetScanSource(Faktura f)
        {

        }

        protected virtual void OnSetScanSourcePoz(PozycjaRvatJpkItem poz)
        {
            
        }
        #endregion

        #region Constructors

        public JpkProgramCoreView(FkViewParams p) : base(p)
        {

            InitializeComponent();

        }

        public JpkProgramCoreView()
        {

            InitializeComponent();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// After the base handling, the shared application context is passed on to both input
        /// controls.
        /// </summary>
        protected override void OnContextSet()
        {
            base.OnContextSet();
            kontrahentInput.Context = context_app;
            kodyJpkInput.Context = context_app;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// korektaEdit starts disabled in the designer and is enabled only while the correction box
        /// is checked.
        /// </summary>
        private void KorektaCheck_CheckedChanged(object sender, EventArgs e)
        {
            korektaEdit.Enabled = korektaCheck.Checked;
        }

        #endregion

        public string DefaultRejestr { get; set; } = string.Empty;

        #region Component Designer generated code

        private IContainer components;
        private LayoutControl layoutControl1;
        private GroupControl groupControl1;
        private LayoutControlGroup Root;
        private LayoutControlItem layoutControlItem1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage podstawoweTabPage;
        private XtraTabPage pozycjeTabPage;
        private LayoutControl layoutControl2;
        private LayoutControlGroup layoutControlGroup1;
        private EmptySpaceItem emptySpaceItem1;
        private KontrahentInput kontrahentInput;
        private LayoutControlItem layoutControlItem2;
        private GroupControl groupControl2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControl layoutControl3;
        private LayoutControlGroup layoutControlGroup2;
        private TextEdit fvatNrEdit;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem2;
        private TextEdit nrRejEdit;
        private LayoutControlItem layoutControlItem5;
        private CheckEdit korektaCheck;
        private LayoutControlItem layoutControlItem6;
        private TextEdit korektaEdit;
        private LayoutControlItem layoutControlItem7;
        protected KodyJpkInput kodyJpkInput;
        private LayoutControlItem layoutControlItem8;
        private GroupControl groupControl4;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem10;
        private SimpleButton dodajPozButton;
        private LayoutControlItem layoutControlItem11;
        private SimpleButton deletePozButton;
        private LayoutControlItem layoutControlItem12;
        protected GridControl pozycjeGrid;
        protected DevExpress.XtraGrid.Views.Grid.GridView pozycjeView;
        protected RepositoryItemLookUpEdit stawkaVatItem;
        protected RepositoryItemTextEdit kwotaItem;
        private BindingSource pozycjaRvatJpkItemBindingSource;
        private GridColumn colPodzielono;
        private GridColumn colKwotaNetto;
        private GridColumn colKwotaVat;
        private GridColumn colKwotaBrutto;
        private GridColumn colStawkaVat;
        protected GroupControl groupControl3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid binds to the binding source, which is typed to PozycjaRvatJpkItem. The IdStawka
        /// column uses stawkaVatItem, which shows Nazwa and stores ID, and the three amount columns
        /// share a numeric mask with two decimals. korektaCheck's CheckedChanged event is wired to
        /// KorektaCheck_CheckedChanged here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuperToolTip superToolTip1 = new SuperToolTip();
            ToolTipItem toolTipItem1 = new ToolTipItem();
            SuperToolTip superToolTip2 = new SuperToolTip();
            ToolTipItem toolTipItem2 = new ToolTipItem();
            layoutControl1 = new LayoutControl();
            deletePozButton = new SimpleButton();
            dodajPozButton = new SimpleButton();
            groupControl4 = new GroupControl();
            pozycjeGrid = new GridControl();
            pozycjaRvatJpkItemBindingSource = new BindingSource(components);
            pozycjeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPodzielono = new GridColumn();
            colKwotaNetto = new GridColumn();
            kwotaItem = new RepositoryItemTextEdit();
            colKwotaVat = new GridColumn();
            colKwotaBrutto = new GridColumn();
            colStawkaVat = new GridColumn();
            stawkaVatItem = new RepositoryItemLookUpEdit();
            groupControl3 = new GroupControl();
            groupControl2 = new GroupControl();
            layoutControl3 = new LayoutControl();
            kodyJpkInput = new KodyJpkInput();
            korektaEdit = new TextEdit();
            korektaCheck = new CheckEdit();
            nrRejEdit = new TextEdit();
            fvatNrEdit = new TextEdit();
            layoutControlGroup2 = new LayoutControlGroup();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem2 = new EmptySpaceItem();
            layoutControlItem5 = new LayoutControlItem();
            layoutControlItem6 = new LayoutControlItem();
            layoutControlItem7 = new LayoutControlItem();
            layoutControlItem8 = new LayoutControlItem();
            groupControl1 = new GroupControl();
            layoutControl2 = new LayoutControl();
            kontrahentInput = new KontrahentInput();
            layoutControlGroup1 = new LayoutControlGroup();
            layoutControlItem2 = new LayoutControlItem();
            Root = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem9 = new LayoutControlItem();
            layoutControlItem10 = new LayoutControlItem();
            layoutControlItem11 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControlItem12 = new LayoutControlItem();
            xtraTabControl1 = new XtraTabControl();
            podstawoweTabPage = new XtraTabPage();
            pozycjeTabPage = new XtraTabPage();
            ((ISupportInitialize)(errorProvider)).BeginInit();
            ((ISupportInitialize)(layoutControl1)).BeginInit();
            layoutControl1.SuspendLayout();
            ((ISupportInitialize)(groupControl4)).BeginInit();
            groupControl4.SuspendLayout();
            ((ISupportInitialize)(pozycjeGrid)).BeginInit();
            ((ISupportInitialize)(pozycjaRvatJpkItemBindingSource)).BeginInit();
            ((ISupportInitialize)(pozycjeView)).BeginInit();
            ((ISupportInitialize)(kwotaItem)).BeginInit();
            ((ISupportInitialize)(stawkaVatItem)).BeginInit();
            ((ISupportInitialize)(groupControl3)).BeginInit();
            ((ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((ISupportInitialize)(layoutControl3)).BeginInit();
            layoutControl3.SuspendLayout();
            ((ISupportInitialize)(korektaEdit.Properties)).BeginInit();
            ((ISupportInitialize)(korektaCheck.Properties)).BeginInit();
            ((ISupportInitialize)(nrRejEdit.Properties)).BeginInit();
            ((ISupportInitialize)(fvatNrEdit.Properties)).BeginInit();
            ((ISupportInitialize)(layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)(layoutControl2)).BeginInit();
            layoutControl2.SuspendLayout();
            ((ISupportInitialize)(layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(Root)).BeginInit();
            ((ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(layoutControlItem10)).BeginInit();
            ((ISupportInitialize)(layoutControlItem11)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem12)).BeginInit();
            ((ISupportInitialize)(xtraTabControl1)).BeginInit();
            xtraTabControl1.SuspendLayout();
            podstawoweTabPage.SuspendLayout();
            SuspendLayout();
            // 
            // layoutControl1
            // 
            layoutControl1.Controls.Add(deletePozButton);
            layoutControl1.Controls.Add(dodajPozButton);
            layoutControl1.Controls.Add(groupControl4);
            layoutControl1.Controls.Add(groupControl3);
            layoutControl1.Controls.Add(groupControl2);
            layoutControl1.Controls.Add(groupControl1);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Location = new Point(0, 0);
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            layoutControl1.Size = new Size(708, 665);
            layoutControl1.TabIndex = 0;
            layoutControl1.Text = "layoutControl1";
            // 
            // deletePozButton
            // 
            deletePozButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            deletePozButton.ImageOptions.Image = Properties.Resources.usuń_wybrane_pozycje;
            deletePozButton.ImageOptions.Location = ImageLocation.MiddleCenter;
            deletePozButton.Location = new Point(622, 628);
            deletePozButton.Name = "deletePozButton";
            deletePozButton.Size = new Size(36, 34);
            deletePozButton.StyleController = layoutControl1;
            toolTipItem1.Text = "Usuń wybraną pozycję (Crtl + Delete)";
            superToolTip1.Items.Add(toolTipItem1);
            deletePozButton.SuperTip = superToolTip1;
            deletePozButton.TabIndex = 9;
            // 
            // dodajPozButton
            // 
            dodajPozButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            dodajPozButton.ImageOptions.Image = Properties.Resources.dodaj_nową_pozycję;
            dodajPozButton.ImageOptions.Location = ImageLocation.MiddleCenter;
            dodajPozButton.Location = new Point(664, 628);
            dodajPozButton.Name = "dodajPozButton";
            dodajPozButton.Size = new Size(41, 34);
            dodajPozButton.StyleController = layoutControl1;
            toolTipItem2.Text = "Dodaj nową pozycję (Crtl + Insert)";
            superToolTip2.Items.Add(toolTipItem2);
            dodajPozButton.SuperTip = superToolTip2;
            dodajPozButton.TabIndex = 8;
            // 
            // groupControl4
            // 
            groupControl4.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            groupControl4.AppearanceCaption.Options.UseFont = true;
            groupControl4.CaptionImageOptions.Image = Properties.Resources.pozycje_szczegółowe;
            groupControl4.Controls.Add(pozycjeGrid);
            groupControl4.Location = new Point(3, 381);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new Size(702, 241);
            groupControl4.TabIndex = 7;
            groupControl4.Text = "Pozycje szczegółowe";
            // 
            // pozycjeGrid
            // 
            pozycjeGrid.Cursor = Cursors.Default;
            pozycjeGrid.DataSource = pozycjaRvatJpkItemBindingSource;
            pozycjeGrid.Dock = DockStyle.Fill;
            pozycjeGrid.Font = new Font("Tahoma", 12F);
            pozycjeGrid.Location = new Point(2, 29);
            pozycjeGrid.MainView = pozycjeView;
            pozycjeGrid.Name = "pozycjeGrid";
            pozycjeGrid.RepositoryItems.AddRange(new RepositoryItem[] {
            stawkaVatItem,
            kwotaItem});
            pozycjeGrid.Size = new Size(698, 210);
            pozycjeGrid.TabIndex = 29;
            pozycjeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            pozycjeView});
            // 
            // pozycjaRvatJpkItemBindingSource
            // 
            pozycjaRvatJpkItemBindingSource.DataSource = typeof(PozycjaRvatJpkItem);
            // 
            // pozycjeView
            // 
            pozycjeView.Appearance.FooterPanel.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold);
            pozycjeView.Appearance.FooterPanel.Options.UseFont = true;
            pozycjeView.Appearance.HeaderPanel.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold);
            pozycjeView.Appearance.HeaderPanel.Options.UseFont = true;
            pozycjeView.Appearance.Row.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            pozycjeView.Appearance.Row.Options.UseFont = true;
            pozycjeView.Columns.AddRange(new GridColumn[] {
            colPodzielono,
            colKwotaNetto,
            colKwotaVat,
            colKwotaBrutto,
            colStawkaVat});
            pozycjeView.GridControl = pozycjeGrid;
            pozycjeView.IndicatorWidth = 40;
            pozycjeView.Name = "pozycjeView";
            pozycjeView.OptionsBehavior.FocusLeaveOnTab = true;
            pozycjeView.OptionsView.ShowFooter = true;
            pozycjeView.OptionsView.ShowGroupPanel = false;
            // 
            // colPodzielono
            // 
            colPodzielono.FieldName = "Podzielono";
            colPodzielono.Name = "colPodzielono";
            // 
            // colKwotaNetto
            // 
            colKwotaNetto.Caption = "Kwota netto";
            colKwotaNetto.ColumnEdit = kwotaItem;
            colKwotaNetto.FieldName = "KwotaNetto";
            colKwotaNetto.Name = "colKwotaNetto";
            colKwotaNetto.Visible = true;
            colKwotaNetto.VisibleIndex = 0;
            // 
            // kwotaItem
            // 
            kwotaItem.AutoHeight = false;
            kwotaItem.Mask.EditMask = "f2";
            kwotaItem.Mask.MaskType = MaskType.Numeric;
            kwotaItem.Mask.UseMaskAsDisplayFormat = true;
            kwotaItem.Name = "kwotaItem";
            kwotaItem.Tag = "number";
            // 
            // colKwotaVat
            // 
            colKwotaVat.Caption = "Kwota VAT";
            colKwotaVat.ColumnEdit = kwotaItem;
            colKwotaVat.FieldName = "KwotaVat";
            colKwotaVat.Name = "colKwotaVat";
            colKwotaVat.Visible = true;
            colKwotaVat.VisibleIndex = 2;
            // 
            // colKwotaBrutto
            // 
            colKwotaBrutto.Caption = "Kwota brutto";
            colKwotaBrutto.ColumnEdit = kwotaItem;
            colKwotaBrutto.FieldName = "KwotaBrutto";
            colKwotaBrutto.Name = "colKwotaBrutto";
            colKwotaBrutto.Visible = true;
            colKwotaBrutto.VisibleIndex = 3;
            // 
            // colStawkaVat
            // 
            colStawkaVat.Caption = "Stawka VAT";
            colStawkaVat.ColumnEdit = stawkaVatItem;
            colStawkaVat.FieldName = "IdStawka";
            colStawkaVat.Name = "colStawkaVat";
            colStawkaVat.Visible = true;
            colStawkaVat.VisibleIndex = 1;
            // 
            // stawkaVatItem
            // 
            stawkaVatItem.AppearanceDropDown.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            stawkaVatItem.AppearanceDropDown.Options.UseFont = true;
            stawkaVatItem.AppearanceFocused.BackColor = Color.SkyBlue;
            stawkaVatItem.AppearanceFocused.Options.UseBackColor = true;
            stawkaVatItem.AutoHeight = false;
            stawkaVatItem.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            stawkaVatItem.Columns.AddRange(new LookUpColumnInfo[] {
            new LookUpColumnInfo("Nazwa", "Nazwa")});
            stawkaVatItem.DisplayMember = "Nazwa";
            stawkaVatItem.LookAndFeel.UseDefaultLookAndFeel = false;
            stawkaVatItem.LookAndFeel.UseWindowsXPTheme = true;
            stawkaVatItem.Name = "stawkaVatItem";
            stawkaVatItem.NullText = "[Wybierz]";
            stawkaVatItem.ShowFooter = false;
            stawkaVatItem.ShowHeader = false;
            stawkaVatItem.ValueMember = "ID";
            // 
            // groupControl3
            // 
            groupControl3.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            groupControl3.AppearanceCaption.Options.UseFont = true;
            groupControl3.CaptionImageOptions.Image = Properties.Resources.daty;
            groupControl3.Location = new Point(3, 264);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new Size(702, 111);
            groupControl3.TabIndex = 6;
            groupControl3.Text = "Daty";
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.CaptionImageOptions.Image = Properties.Resources.dokument;
            groupControl2.Controls.Add(layoutControl3);
            groupControl2.Location = new Point(3, 94);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(702, 164);
            groupControl2.TabIndex = 5;
            groupControl2.Text = "Dokument";
            // 
            // layoutControl3
            // 
            layoutControl3.Controls.Add(kodyJpkInput);
            layoutControl3.Controls.Add(korektaEdit);
            layoutControl3.Controls.Add(korektaCheck);
            layoutControl3.Controls.Add(nrRejEdit);
            layoutControl3.Controls.Add(fvatNrEdit);
            layoutControl3.Dock = DockStyle.Fill;
            layoutControl3.Location = new Point(2, 29);
            layoutControl3.Name = "layoutControl3";
            layoutControl3.Root = layoutControlGroup2;
            layoutControl3.Size = new Size(698, 133);
            layoutControl3.TabIndex = 0;
            layoutControl3.Text = "layoutControl3";
            // 
            // kodyJpkInput
            // 
            kodyJpkInput.Context = null;
            kodyJpkInput.Location = new Point(97, 86);
            kodyJpkInput.Margin = new System.Windows.Forms.Padding(0);
            kodyJpkInput.Name = "kodyJpkInput";
            kodyJpkInput.ReadOnly = false;
            kodyJpkInput.Size = new Size(248, 41);
            kodyJpkInput.TabIndex = 23;
            kodyJpkInput.Tag = "fast";
            // 
            // korektaEdit
            // 
            korektaEdit.Enabled = false;
            korektaEdit.Location = new Point(309, 46);
            korektaEdit.Name = "korektaEdit";
            korektaEdit.Properties.Appearance.Font = new Font("Ubuntu", 12F);
            korektaEdit.Properties.Appearance.Options.UseFont = true;
            korektaEdit.Size = new Size(383, 34);
            korektaEdit.StyleController = layoutControl3;
            korektaEdit.TabIndex = 15;
            // 
            // korektaCheck
            // 
            korektaCheck.Location = new Point(222, 46);
            korektaCheck.Name = "korektaCheck";
            korektaCheck.Properties.Appearance.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold);
            korektaCheck.Properties.Appearance.Options.UseFont = true;
            korektaCheck.Properties.AutoHeight = false;
            korektaCheck.Properties.Caption = "Korekta";
            korektaCheck.Size = new Size(81, 34);
            korektaCheck.StyleController = layoutControl3;
            korektaCheck.TabIndex = 14;
            korektaCheck.Tag = "fast";
            korektaCheck.CheckedChanged += new EventHandler(KorektaCheck_CheckedChanged);
            // 
            // nrRejEdit
            // 
            nrRejEdit.Location = new Point(97, 46);
            nrRejEdit.Name = "nrRejEdit";
            nrRejEdit.Properties.Appearance.Font = new Font("Ubuntu", 12F);
            nrRejEdit.Properties.Appearance.Options.UseFont = true;
            nrRejEdit.Size = new Size(119, 34);
            nrRejEdit.StyleController = layoutControl3;
            nrRejEdit.TabIndex = 12;
            nrRejEdit.TabStop = false;
            nrRejEdit.Tag = "fast";
            // 
            // fvatNrEdit
            // 
            fvatNrEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            fvatNrEdit.Location = new Point(97, 6);
            fvatNrEdit.Name = "fvatNrEdit";
            fvatNrEdit.Properties.Appearance.Font = new Font("Ubuntu", 12F);
            fvatNrEdit.Properties.Appearance.Options.UseFont = true;
            fvatNrEdit.Size = new Size(595, 34);
            fvatNrEdit.StyleController = layoutControl3;
            fvatNrEdit.TabIndex = 11;
            fvatNrEdit.Tag = "text";
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AppearanceItemCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem4,
            emptySpaceItem2,
            layoutControlItem5,
            layoutControlItem6,
            layoutControlItem7,
            layoutControlItem8});
            layoutControlGroup2.Name = "layoutControlGroup2";
            layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutControlGroup2.Size = new Size(698, 133);
            layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            layoutControlItem4.Control = fvatNrEdit;
            layoutControlItem4.Location = new Point(0, 0);
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Size = new Size(692, 40);
            layoutControlItem4.Text = "Dokument:";
            layoutControlItem4.TextSize = new Size(75, 20);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new Point(345, 80);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new Size(347, 47);
            emptySpaceItem2.TextSize = new Size(0, 0);
            // 
            // layoutControlItem5
            // 
            layoutControlItem5.Control = nrRejEdit;
            layoutControlItem5.Location = new Point(0, 40);
            layoutControlItem5.Name = "layoutControlItem5";
            layoutControlItem5.Size = new Size(216, 40);
            layoutControlItem5.Text = "Nr rej.";
            layoutControlItem5.TextSize = new Size(75, 20);
            // 
            // layoutControlItem6
            // 
            layoutControlItem6.Control = korektaCheck;
            layoutControlItem6.Location = new Point(216, 40);
            layoutControlItem6.Name = "layoutControlItem6";
            layoutControlItem6.Size = new Size(87, 40);
            layoutControlItem6.TextSize = new Size(0, 0);
            layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            layoutControlItem7.Control = korektaEdit;
            layoutControlItem7.Location = new Point(303, 40);
            layoutControlItem7.Name = "layoutControlItem7";
            layoutControlItem7.Size = new Size(389, 40);
            layoutControlItem7.TextSize = new Size(0, 0);
            layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            layoutControlItem8.Control = kodyJpkInput;
            layoutControlItem8.Location = new Point(0, 80);
            layoutControlItem8.Name = "layoutControlItem8";
            layoutControlItem8.Size = new Size(345, 47);
            layoutControlItem8.Text = "Kody JPK:";
            layoutControlItem8.TextSize = new Size(75, 20);
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.CaptionImageOptions.Image = Properties.Resources.podst_dane_faktury_1;
            groupControl1.Controls.Add(layoutControl2);
            groupControl1.Location = new Point(3, 3);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(702, 85);
            groupControl1.TabIndex = 4;
            groupControl1.Text = "Podstawowe dane faktury";
            // 
            // layoutControl2
            // 
            layoutControl2.Controls.Add(kontrahentInput);
            layoutControl2.Dock = DockStyle.Fill;
            layoutControl2.Location = new Point(2, 29);
            layoutControl2.Name = "layoutControl2";
            layoutControl2.Root = layoutControlGroup1;
            layoutControl2.Size = new Size(698, 54);
            layoutControl2.TabIndex = 0;
            layoutControl2.Text = "layoutControl2";
            // 
            // kontrahentInput
            // 
            kontrahentInput.Context = null;
            kontrahentInput.KontrahentKodNip = "";
            kontrahentInput.Location = new Point(8, 8);
            kontrahentInput.MinimumSize = new Size(0, 38);
            kontrahentInput.Name = "kontrahentInput";
            kontrahentInput.Size = new Size(682, 38);
            kontrahentInput.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem2});
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroup1.Size = new Size(698, 54);
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            layoutControlItem2.Control = kontrahentInput;
            layoutControlItem2.Location = new Point(0, 0);
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Size = new Size(688, 44);
            layoutControlItem2.TextSize = new Size(0, 0);
            layoutControlItem2.TextVisible = false;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] {
            layoutControlItem1,
            layoutControlItem3,
            layoutControlItem9,
            layoutControlItem10,
            layoutControlItem11,
            emptySpaceItem1,
            layoutControlItem12});
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            Root.Size = new Size(708, 665);
            Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = groupControl1;
            layoutControlItem1.Location = new Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(708, 91);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            layoutControlItem3.Control = groupControl2;
            layoutControlItem3.Location = new Point(0, 91);
            layoutControlItem3.MaxSize = new Size(0, 170);
            layoutControlItem3.MinSize = new Size(300, 170);
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Size = new Size(708, 170);
            layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem3.TextSize = new Size(0, 0);
            layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            layoutControlItem9.Control = groupControl3;
            layoutControlItem9.Location = new Point(0, 261);
            layoutControlItem9.Name = "layoutControlItem9";
            layoutControlItem9.Size = new Size(708, 117);
            layoutControlItem9.TextSize = new Size(0, 0);
            layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            layoutControlItem10.Control = groupControl4;
            layoutControlItem10.Location = new Point(0, 378);
            layoutControlItem10.Name = "layoutControlItem10";
            layoutControlItem10.Size = new Size(708, 247);
            layoutControlItem10.TextSize = new Size(0, 0);
            layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            layoutControlItem11.Control = dodajPozButton;
            layoutControlItem11.Location = new Point(661, 625);
            layoutControlItem11.MaxSize = new Size(47, 40);
            layoutControlItem11.MinSize = new Size(47, 40);
            layoutControlItem11.Name = "layoutControlItem11";
            layoutControlItem11.Size = new Size(47, 40);
            layoutControlItem11.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem11.TextSize = new Size(0, 0);
            layoutControlItem11.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 625);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(619, 40);
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // layoutControlItem12
            // 
            layoutControlItem12.Control = deletePozButton;
            layoutControlItem12.Location = new Point(619, 625);
            layoutControlItem12.MaxSize = new Size(42, 40);
            layoutControlItem12.MinSize = new Size(42, 40);
            layoutControlItem12.Name = "layoutControlItem12";
            layoutControlItem12.Size = new Size(42, 40);
            layoutControlItem12.SizeConstraintsType = SizeConstraintsType.Custom;
            layoutControlItem12.TextSize = new Size(0, 0);
            layoutControlItem12.TextVisible = false;
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.AppearancePage.Header.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderActive.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold);
            xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderDisabled.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold);
            xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new Font("Nunito SemiBold", 11.25F, FontStyle.Bold);
            xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            xtraTabControl1.Dock = DockStyle.Fill;
            xtraTabControl1.Location = new Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = podstawoweTabPage;
            xtraTabControl1.Size = new Size(710, 697);
            xtraTabControl1.TabIndex = 1;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
            podstawoweTabPage,
            pozycjeTabPage});
            // 
            // podstawoweTabPage
            // 
            podstawoweTabPage.Controls.Add(layoutControl1);
            podstawoweTabPage.Name = "podstawoweTabPage";
            podstawoweTabPage.Size = new Size(708, 665);
            podstawoweTabPage.Text = "Podstawowe";
            // 
            // pozycjeTabPage
            // 
            pozycjeTabPage.Name = "pozycjeTabPage";
            pozycjeTabPage.Size = new Size(708, 666);
            pozycjeTabPage.Text = "Pozycje";
            // 
            // JpkProgramCoreView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(xtraTabControl1);
            Name = "JpkProgramCoreView";
            Size = new Size(710, 697);
            ((ISupportInitialize)(errorProvider)).EndInit();
            ((ISupportInitialize)(layoutControl1)).EndInit();
            layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(groupControl4)).EndInit();
            groupControl4.ResumeLayout(false);
            ((ISupportInitialize)(pozycjeGrid)).EndInit();
            ((ISupportInitialize)(pozycjaRvatJpkItemBindingSource)).EndInit();
            ((ISupportInitialize)(pozycjeView)).EndInit();
            ((ISupportInitialize)(kwotaItem)).EndInit();
            ((ISupportInitialize)(stawkaVatItem)).EndInit();
            ((ISupportInitialize)(groupControl3)).EndInit();
            ((ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((ISupportInitialize)(layoutControl3)).EndInit();
            layoutControl3.ResumeLayout(false);
            ((ISupportInitialize)(korektaEdit.Properties)).EndInit();
            ((ISupportInitialize)(korektaCheck.Properties)).EndInit();
            ((ISupportInitialize)(nrRejEdit.Properties)).EndInit();
            ((ISupportInitialize)(fvatNrEdit.Properties)).EndInit();
            ((ISupportInitialize)(layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(layoutControlItem4)).EndInit();
            ((ISupportInitialize)(emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(layoutControlItem5)).EndInit();
            ((ISupportInitialize)(layoutControlItem6)).EndInit();
            ((ISupportInitialize)(layoutControlItem7)).EndInit();
            ((ISupportInitialize)(layoutControlItem8)).EndInit();
            ((ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)(layoutControl2)).EndInit();
            layoutControl2.ResumeLayout(false);
            ((ISupportInitialize)(layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(layoutControlItem2)).EndInit();
            ((ISupportInitialize)(Root)).EndInit();
            ((ISupportInitialize)(layoutControlItem1)).EndInit();
            ((ISupportInitialize)(layoutControlItem3)).EndInit();
            ((ISupportInitialize)(layoutControlItem9)).EndInit();
            ((ISupportInitialize)(layoutControlItem10)).EndInit();
            ((ISupportInitialize)(layoutControlItem11)).EndInit();
            ((ISupportInitialize)(emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(layoutControlItem12)).EndInit();
            ((ISupportInitialize)(xtraTabControl1)).EndInit();
            xtraTabControl1.ResumeLayout(false);
            podstawoweTabPage.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
