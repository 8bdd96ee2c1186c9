/*
 * Provides a DevExpress form for entering a VAT register record (dates, numbers, contractor, VAT
 * rows, payments and JPK codes) and either creating it through an Enova creator or showing an
 * existing one read-only. Choosing a contractor in the contractor input looks up the matching
 * Enova contractor by its akronim and fills the entity kind. CheckForm, NewDocument and RejestrVAT
 * all rely on that resolved contractor. The save path is CheckForm, then NewDocument, which asks
 * about the period and duplicates and then calls the overridable OnNewDocument; OnNewDocument
 * builds the record with RejestrVAT and passes it to the creator. GetDataFromFK takes the other
 * path: it locks the form first and then fills the editors and both grids from a record loaded by
 * its ID.
 */
using Common.Core;
using Common.FK.Items;
using Common.Functions;
using Common.Scan.Classes;
using Common.Scan.Events;
using Common.Scan.View.Inputs;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Fk.Enova;
using Fk.Enova.Classes;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Scan.View.ViewControl.Enova
{
    public partial class BaseEnovaControl : CoreView, ICoreControl
    {
        /// <summary>
        /// Enova contractor resolved from the contractor chosen in the input; it is null when none
        /// is chosen or the lookup failed. CheckForm flags a null value, and RejestrVAT sends this
        /// object as the record's Podmiot.
        /// </summary>
        protected KontrahentEnovaItem kontrahent;
        /// <summary>
        /// Passed unchanged as the KorektaDo of the record that RejestrVAT builds.
        /// </summary>
        protected RejestrVatEnovaItem korekta_doc;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit numerDodatkowyEdit;
        private DevExpress.XtraEditors.TextEdit numerEdit;
        private DevExpress.XtraEditors.DateEdit dataEwidencjiEdit;
        private DevExpress.XtraEditors.DateEdit dataWplywuEdit;
        private DevExpress.XtraEditors.LookUpEdit seriaEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraEditors.ComboBoxEdit opisEdit;
        private DevExpress.XtraEditors.DateEdit dataOperacjiEdit;
        private DevExpress.XtraEditors.DateEdit dataWystawieniaEdit;
        private DevExpress.XtraEditors.TextEdit nrFvatEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraEditors.TextEdit nrKorygowanegoEdit;
        private DevExpress.XtraEditors.DateEdit dataZaewidencjonowaniaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Holds the PozycjaVatEnova rows of the VAT grid. AddPozycja, PodzielPozycje and
        /// GetDataFromFK append to it, DeletePozycja removes from it, and RejestrVAT copies its
        /// list into Pozycje.
        /// </summary>
        private System.Windows.Forms.BindingSource pozycjaVatEnovaBindingSource;
        protected DevExpress.XtraEditors.LookUpEdit definicjaEdit;
        protected DevExpress.XtraGrid.GridControl pozycjeGrid;
        protected DevExpress.XtraGrid.Views.Grid.GridView pozycjeView;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit centtoItem;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit vatItem;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit bruttoItem;
        protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stawkaVatItem;
        private DevExpress.XtraGrid.Columns.GridColumn colStawka;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colVat;
        private DevExpress.XtraGrid.Columns.GridColumn colBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colOdliczenia;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit odliczeniaItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rodzajItem;
        private DevExpress.XtraGrid.Columns.GridColumn colNss;
        private DevExpress.XtraGrid.Columns.GridColumn colPsd;
        private DevExpress.XtraEditors.LookUpEdit rodzajPodmiotuEdit;
        private DevExpress.XtraEditors.LookUpEdit statusPomiotuEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.CheckEdit podlegaVatCheck;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraEditors.LookUpEdit powstanieObowEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraGrid.GridControl platnosciGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView platnosciView;
        private DevExpress.XtraEditors.DropDownButton newPlatnoscBtn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        /// <summary>
        /// Holds the PlatnoscItem rows. CheckForm requires at least one row and a non-zero sum of
        /// Kwota, and RejestrVAT copies the list into Platnosci.
        /// </summary>
        private System.Windows.Forms.BindingSource platnoscItemBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSposobZaplaty;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sposobZaplatyItem;
        private DevExpress.XtraGrid.Columns.GridColumn colEwidencjaSP;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit ewidencjaSpItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminDni;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit terminDniItem;
        private DevExpress.XtraGrid.Columns.GridColumn colTermin;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit kwotaItem;
        private DevExpress.XtraGrid.Columns.GridColumn colDoRozliczenia;
        private DevExpress.XtraEditors.SimpleButton deletePlanoscBtn;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarButtonItem zobowiazanieBtn;
        private DevExpress.XtraBars.BarButtonItem naleznoscBtn;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraEditors.SimpleButton deleteButton;
        private DevExpress.XtraEditors.SimpleButton addButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.ButtonEdit korekdaDoEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Total value as text. RazemBrutto reads it as 0 when it does not parse, while RejestrVAT
        /// throws instead.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit wartoscEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.SimpleButton podzielButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraGrid.Columns.GridColumn colGrupa;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit grupaItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        protected Common.Scan.View.Inputs.KodyJpkInput kodyJpkInput;
        private Common.Scan.View.Inputs.KontrahentInput kontrahentInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        /// <summary>
        /// Both constructors build the designer controls before Init, because Init attaches
        /// handlers to those controls.
        /// </summary>
        public BaseEnovaControl(FkViewParams p) : base(p)
        {
            InitializeComponent();
            this.Init();
        }
        public BaseEnovaControl()
        {
            InitializeComponent();
            this.Init();
        }
        protected void Init()
        {
            this.kontrahentInput.KontrahentChangeEventHandler += KontrahentInput_KontrahentChangeEventHandler;
            // Only these six inputs get the shared Enter and Leave handlers; the other editors are
            // not wired here.
            Control[] controls = new Control[] { definicjaEdit, dataWplywuEdit, nrFvatEdit, dataWystawieniaEdit, kontrahentInput, kodyJpkInput };
            foreach (var c in controls)
            {
                c.Enter += ControlEnter;
                c.Leave += ControlLeave;
            }
        }
        /// <summary>
        /// Keeps kontrahent in step with the contractor input. A null choice clears kontrahent and
        /// leaves the JPK codes and entity kind as they were. Otherwise the contractor's JPK codes
        /// are selected first, and then the Enova contractor is looked up by Akronim. A missing
        /// contractor is turned into an exception, so both kinds of failure end in the same catch.
        /// </summary>
        private void KontrahentInput_KontrahentChangeEventHandler(KontrahentChangeEvent e)
        {
            if (e.Kontrahent == null)
            {
                this.kontrahent = null;
                return;
            }
            kodyJpkInput.SelectItem(e.Kontrahent.KodyJPKVat);
            try
            {
                kontrahent = Enova.GetKontrahentByAkronim(e.Kontrahent.Akronim);
                if (kontrahent == null)
                    throw new Exception(MainLang.customer_no_database);
                // The entity kind comes from a different contractor field depending on register
                // type: RodzajPodmiotuZakup for Zakup and RodzajPodmiotu for every other type,
                // stored as its int value.
                if (typ_rejestru == Common.Enums.TypRejestru.Zakup)
                    this.rodzajPodmiotuEdit.EditValue = (int)kontrahent.RodzajPodmiotuZakup;
                else
                    this.rodzajPodmiotuEdit.EditValue = (int)kontrahent.RodzajPodmiotu;
            }

            catch (Exception ex)
            {
                // On failure kontrahent is reset so that CheckForm rejects the form, and the
                // message is shown on the contractor input.
                kontrahent = null;
                errorProvider.SetError(kontrahentInput, ex.Message);
            }
        }
        #region ICoreControl
        public System.DateTime DataFaktury
        {
            get { return dataWystawieniaEdit.DateTime; }
        }
        /// <summary>
        /// The getter returns an empty string, and the setter discards any value.
        /// </summary>
        public string DefaultRejestr
        {
            get { return String.Empty; }
            set { }
        }
        /// <summary>
        /// Reads the NIP from the contractor currently selected in the input, not from the resolved
        /// Enova kontrahent.
        /// </summary>
        public string KontrahentNIP
        {
            get { return kontrahentInput.SelectedKnt.NIP; }
        }
        /// <summary>
        /// Returns the number stored by OnNewDocument after a successful create, not the text typed
        /// in nrFvatEdit.
        /// </summary>
        public string NumerFaktury
        {
            get { return this.numer_fvat_unique; }
        }
        /// <summary>
        /// Returns today's date, independent of every date entered on the form.
        /// </summary>
        public DateTime OkresVat
        {
            get { return DateTime.Today; }
        }
        /// <summary>
        /// The program object cast to EnovaClass; it is null if the program is of another type.
        /// </summary>
        protected EnovaClass Enova
        {
            get { return this.program as EnovaClass; }
        }
        #endregion
        #region ICoreCotrol
        public string FormaPlatnosci
        {
            get { return ""; }
        }
        /// <summary>
        /// Text that does not parse, such as an empty box, yields 0m instead of an error.
        /// </summary>
        public decimal RazemBrutto
        {
            get
            {
                if (Converters.DecimalTryParse(wartoscEdit.Text, out decimal r))
                    return r;
                else
                    return 0m;
            }
        }
        public void AddAttributes()
        {

        }
        /// <summary>
        /// Appends a new row created with the Enova VAT rate names; it appears in the grid through
        /// the binding source.
        /// </summary>
        public void AddPozycja()
        {
            var item = new PozycjaVatEnova(this.Enova.NazwyStawekVat);

            pozycjaVatEnovaBindingSource.Add(item);
        }
        /// <summary>
        /// Clears earlier marks, then marks each invalid control in errorProvider, so one call
        /// reports every problem at once. The definition needs both a selection and a non-empty Kod
        /// on its row. Payments need at least one row and a total other than zero; rows of 50 and
        /// -50, for example, also fail. Returns true only when no control carries an error.
        /// </summary>
        public bool CheckForm()
        {
            errorProvider.ClearErrors();
            
            if (kontrahent == null)
                errorProvider.SetError(kontrahentInput, MainLang.customer_check);
            if (string.IsNullOrEmpty(nrFvatEdit.Text))
                errorProvider.SetError(this.nrFvatEdit, MainLang.invoice_number_empty);
            if (definicjaEdit.EditValue == null)
                errorProvider.SetError(this.definicjaEdit, MainLang.select_doc_definition);
            else if (String.IsNullOrEmpty((this.definicjaEdit.GetSelectedDataRow() as DaneIdKodClass).Kod))
            {
                errorProvider.SetError(this.definicjaEdit, MainLang.select_doc_definition);
            }
            if (this.rodzajPodmiotuEdit.EditValue == null)
                this.errorProvider.SetError(this.rodzajPodmiotuEdit, MainLang.select_typ_entity);
            if (this.statusPomiotuEdit.EditValue == null)
                this.errorProvider.SetError(this.statusPomiotuEdit, MainLang.select_status_entity);
            if (this.platnoscItemBindingSource.List.Count == 0)
                this.errorProvider.SetError(this.platnosciGrid, MainLang.enter_payment);
            if (this.platnoscItemBindingSource.List.Cast<PlatnoscItem>().Sum(m => m.Kwota) == 0m)
                this.errorProvider.SetError(this.platnosciGrid, MainLang.amount_gt_0);
            if (errorProvider.HasErrors)
            {
                // Builds one message with a line for each marked control; TrimEnd drops the final
                // newline.
                var controls = errorProvider.GetControlsWithError();
                string mess = String.Empty;
                foreach (var c in controls)
                {
                    mess = mess + errorProvider.GetError(c) + '\n';
                }
                CommonDialogs.MessageBoxError(MainLang.error + ":\n" + mess.TrimEnd('\n'));
            }
            return !errorProvider.HasErrors;
        }   
        public void CreateKategoria()
        {
        }
        /// <summary>
        /// Does nothing once an Enova contractor is resolved; otherwise the contractor input
        /// creates one.
        /// </summary>
        public void CreateKontrahent()
        {

            if (kontrahent != null)
                return;
            kontrahentInput.CreateKontrahent();
        }
        /// <summary>
        /// Removes the focused row after a Yes answer; with no focused row it returns without
        /// asking.
        /// </summary>
        public void DeletePozycja()
        {
            var item = pozycjeView.GetFocusedRow() as PozycjaVatEnova;
            if (item == null)
                return;
            if (CommonDialogs.MessageBoxYesNo(MainLang.delete_row_quest) == DialogResult.Yes)
                this.pozycjaVatEnovaBindingSource.Remove(item);
        }
        /// <summary>
        /// The guard checks the selection count, but the row that is split is the focused one. It
        /// is split 50/50, with a message if it was already split.
        /// </summary>
        public void DividePozycja()
        {
            if (pozycjeView.SelectedRowsCount <= 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_position_to_divide);
                return;
            }
            PodzielPozycje(pozycjeView.GetFocusedRow() as PozycjaVatEnova, 50, true);
        }
        /// <summary>
        /// Splits a row in two by percent while keeping the net and VAT totals exact. Each amount
        /// is rounded once, and the other row takes the remainder. Rows already marked Podzielono
        /// are left alone, so a row is split at most once. Trace with net 100.01, VAT 23.01 and
        /// 50%: the VAT share 11.505 becomes 11.51, and the net share 50.005 becomes 50.00. The new
        /// row's net is 100.01 - 50.00 = 50.01, and the first row's VAT is 23.01 minus the clone's
        /// VAT; with a copied 11.51, that leaves 11.50.
        /// </summary>
        protected void PodzielPozycje(PozycjaVatEnova poz, decimal percent, bool show_mgs)
        {
            if (poz == null)
                return;
            if (poz.Podzielono)
            {
                if (show_mgs)
                    CommonDialogs.MessageBoxInfo(MainLang.position_divided);
                return;
            }
            decimal netto = poz.KwotaNetto;
            decimal vat = poz.KwotaVat;
            decimal p = percent / 100;
            // VAT is rounded to two decimals, away from zero, and net is rounded to two
            // decimals. Example: VAT 23.45 at 50% gives 11.725, which rounds to 11.73.
            poz.KwotaVat = Math.Round(poz.KwotaVat * p, 2, MidpointRounding.AwayFromZero);
            // Net uses Math.Round's default to-even rule at the midpoint, unlike VAT, so 50.005
            // becomes 50.00 and not 50.01.
            poz.KwotaNetto = Math.Round(poz.KwotaNetto * p, 2);
            poz.Podzielono = true;
            poz.OdliczenieID = 0;
            // The clone is made after the first row's amounts and flag are set, so it starts from
            // the reduced values until its net is replaced by the remainder.
            var poz2 = poz.Clone() as PozycjaVatEnova;
            poz2.KwotaNetto = netto - poz.KwotaNetto;
            poz2.OdliczenieID = 1;
            // The VAT remainder goes back to the first row so that the two VAT amounts still add
            // up to the original.
            poz.KwotaVat = vat - poz2.KwotaVat;
            this.pozycjaVatEnovaBindingSource.Add(poz2);
        }
        /// <summary>
        /// The form is locked before loading, so it stays read-only even when no record matches the
        /// ID and nothing is filled in. Rows and payments are appended to whatever the binding
        /// sources already hold.
        /// </summary>
        public void GetDataFromFK(DaneFaktury dane_fvat)
        {
            this.SetReadOnly();
            var rejVat = this.Enova.GetRVatByID<RejestrVatEnovaItem>(dane_fvat.IdDokProgramFK);
            if (rejVat == null)
                return;

            // The contractor is selected by the Enova subject ID and then locked through the
            // input's own ReadOnly call.
            this.kontrahentInput.SetSelectedKontahent(rejVat.Podmiot.ID);
            this.kontrahentInput.ReadOnly();

            this.definicjaEdit.EditValue = rejVat.DefDokumentu.Symbol;
            this.dataWplywuEdit.DateTime = rejVat.DataWplywu;
            this.dataEwidencjiEdit.DateTime = rejVat.DataEwidencji;
            numerEdit.Text = rejVat.Dokument;
            numerDodatkowyEdit.Text = rejVat.NumerDodatkowy;
            nrFvatEdit.Text = rejVat.NumerDokumentu;
            dataWystawieniaEdit.DateTime = rejVat.DataWystawienia.Value;
            dataOperacjiEdit.DateTime = rejVat.DataOperacji.Value;
            opisEdit.Text = rejVat.Opis;
            dataZaewidencjonowaniaEdit.DateTime = rejVat.DataZaewidencjonowania;
            statusPomiotuEdit.EditValue = rejVat.StatusPodmiotu.Wartosc;
            rodzajPodmiotuEdit.EditValue = rejVat.RodzajPodmiotu;
            podlegaVatCheck.Checked = rejVat.PodlegaVAT;
            powstanieObowEdit.EditValue = rejVat.DefinicjaPowstaniaObowiazku.ID;
            foreach (var poz in rejVat.Pozycje)
            {
                this.pozycjaVatEnovaBindingSource.Add(poz);
            }
            foreach (var platnosc in rejVat.Platnosci)
            {
                this.platnoscItemBindingSource.Add(platnosc);
            }
        }
        
        /// <summary>
        /// Returns false when the user declines a warning or anything throws. Exceptions, including
        /// those raised by OnNewDocument and RejestrVAT, are logged and shown rather than passed
        /// on. The duplicate check uses the typed invoice number and the resolved contractor's ID,
        /// so kontrahent must already be resolved, as CheckForm requires.
        /// </summary>
        public bool NewDocument()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // A confirmation is asked when either the year or the month differs from the
                // working period.
                if (dataWystawieniaEdit.DateTime.Year != okres_roboczy.Year || dataWystawieniaEdit.DateTime.Month != okres_roboczy.Month)
                {
                    if (CommonDialogs.MessageBoxYesNo(MainLang.doc_date_no_period_quest) == DialogResult.No)
                        return false;
                }
                if (Enova.DocumentExist(nrFvatEdit.Text, kontrahent.ID))
                {
                    if (CommonDialogs.MessageBoxYesNo(MainLang.doc_name_exist_fk_quest) == DialogResult.No)
                        return false;
                }
                return OnNewDocument();
            }
            catch (Exception e)
            {
                Common.Core.ErrorsLog.AddErrorLog(e);
                CommonDialogs.MessageBoxError(e);
                return false;
            }
        }
        /// <summary>
        /// Overridable step that performs the create. A missing definition is raised as an
        /// exception for NewDocument to report. On success the creator's FK ID, unique document
        /// number and accounting number are kept in fields, and NumerFaktury then returns that
        /// number. On failure the creator's error is shown and false is returned.
        /// </summary>
        protected virtual bool OnNewDocument()
        {
            if (definicjaEdit.EditValue == null)
                throw new Exception(MainLang.select_doc_definition);
            var creator = new RejestrVatEnovaCretor(Enova);
            var rej_fvat = RejestrVAT();
            if (creator.Create(rej_fvat))
            {
                var retObj = creator.ReturnObject as CreateResultItem;
                id_wpis = creator.IdFk;
                this.numer_fvat_unique = retObj.NrDokumentu;
                this.numer_ksiegowy = retObj.NrKsiegowy;

                return true;
            }
            CommonDialogs.MessageBoxError(creator.Error);
            return false;
        }
        /// <summary>
        /// Builds the record from the current editors, rows, payments and JPK codes, taking each
        /// lookup's selected data row. If the total does not parse, the method throws with the text
        /// in the message, so it never returns a record without a parsed Wartosc.
        /// </summary>
        protected RejestrVatEnovaItem RejestrVAT()
        {
            RejestrVatEnovaItem rej_fvat = new RejestrVatEnovaItem();
            rej_fvat.Typ = typ_rejestru;
            rej_fvat.DefinicjaDokumentu = this.definicjaEdit.GetSelectedDataRow() as DaneIdKodClass;
            rej_fvat.DataWplywu = dataWplywuEdit.DateTime;
            rej_fvat.DataEwidencji = dataEwidencjiEdit.DateTime;
            rej_fvat.NumerDokumentu = numerEdit.Text;
            rej_fvat.NumerDodatkowy = numerDodatkowyEdit.Text;
            rej_fvat.Dokument = nrFvatEdit.Text;
            rej_fvat.DataWystawienia = dataWystawieniaEdit.DateTime;
            rej_fvat.DataOperacji = dataOperacjiEdit.DateTime;
            rej_fvat.Podmiot = kontrahent;
            rej_fvat.Opis = opisEdit.Text;
            rej_fvat.DataZaewidencjonowania = dataZaewidencjonowaniaEdit.DateTime;
            rej_fvat.KorektaDo = this.korekta_doc;
            rej_fvat.RodzajPodmiotu = rodzajPodmiotuEdit.GetSelectedDataRow() as DaneClass;
            rej_fvat.StatusPodmiotu = statusPomiotuEdit.GetSelectedDataRow() as DaneClass;
            rej_fvat.PodlegaVAT = podlegaVatCheck.Checked;
            rej_fvat.DefinicjaPowstaniaObowiazku = powstanieObowEdit.GetSelectedDataRow() as DaneIdKodClass;
            // ToList creates new lists, so rows added to or removed from the grids later don't
            // change the record's lists, though the row objects themselves are shared.
            rej_fvat.Pozycje = this.pozycjaVatEnovaBindingSource.List.Cast<PozycjaVatEnova>().ToList();
            rej_fvat.Platnosci = this.platnoscItemBindingSource.List.Cast<PlatnoscItem>().ToList();
            rej_fvat.KodyJpkVat = kodyJpkInput.SelectedKodyJpk;
            if (Converters.DecimalTryParse(wartoscEdit.Text, out decimal wart))
                rej_fvat.Wartosc = wart;
            else
                throw new Exception(string.Format(MainLang.error_convert_amount, wartoscEdit.Text));
            return rej_fvat;
        }
        public void OnClose()
        {

        }
        /// <summary>
        /// Gathers the six layout groups, the add, delete and payment-delete buttons, two group
        /// controls and both grid views, and passes them to SetReadOnly2 with an empty lookup list.
        /// </summary>
        public void SetReadOnly()
        {
            LayoutControlGroup[] layout = new LayoutControlGroup[]
            {
                this.layoutControlGroup1, this.layoutControlGroup2,
                this.layoutControlGroup3, this.layoutControlGroup4,
                this.layoutControlGroup5, this.layoutControlGroup6
            };
            var sbuttons = new List<SimpleButton>() { this.addButton,
                this.deleteButton, this.deletePlanoscBtn
            };
            var grops = new List<GroupControl>() { this.groupControl1, this.groupControl2 };
            var combos = new List<LookUpEdit>()
            {
            };
            var grids = new List<DevExpress.XtraGrid.Views.Grid.GridView>()
            {
                this.pozycjeView , this.platnosciView
            };
            SetReadOnly2(layout, sbuttons, grops, combos, grids);
        }
        #endregion
    }
}
