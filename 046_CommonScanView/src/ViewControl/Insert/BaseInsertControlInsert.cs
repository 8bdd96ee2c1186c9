/*
 * Edits one invoice (Faktura) against the accounting insert program. SetScanSource fills the
 * header editors, the dates and the VAT position grid from a recognised Faktura, and marks
 * unrecognised values in red. NewFaktura reads the edited values back into a new Faktura. InitView
 * hooks the contractor-change handler and registers editors with ControlWithMarkers by analysis
 * data type. When a contractor is chosen, the handler fills ledger, category and description
 * defaults from the program, depending on register type. Derived views adjust behaviour through
 * the virtual hooks OnKontrahentChange, OnSetScanSource and OnSetScanSourcePoz, and share state
 * through insertKnt, kraj_kod_iso and the protected editors.
 */
using Common.Enums;
using Common.Functions;
using Common.Scan.Events;
using Common.Scan.View.Dialogs;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Fk.Insert;
using Fk.Insert.Classes;
using Fk.Insert.Dialogs;
using Meltalix.Data;
using Meltalix.Data.Events;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using DalreFen.DaneFaktury;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common.Scan.View.ViewControl.Insert
{
    public partial class BaseInsertControl : CoreView, Classes.ICoreControl
    {
        public string DefaultRejestr { get; set; } = string.Empty;
        /// <summary>
        /// Insert-program contractor record for the currently selected contractor. The
        /// contractor-change handler sets it, and resets it to null when the selection is cleared.
        /// </summary>
        protected Fk.Insert.DB.V180.adr__Ewid insertKnt;
        /// <summary>
        /// Backing value for DataFaktury.
        /// </summary>
        protected DateTime data_faktury;
        protected Control korekta_control;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The controls below are created and arranged by InitializeComponent. The protected ones
        /// are meant to be reached from derived views.
        /// </summary>
        protected DevExpress.XtraLayout.LayoutControl layoutControl1;
        protected DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl basicGroupControl;
        private DevExpress.XtraLayout.LayoutControlItem basicLayoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl kontrahentLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider m_ErrorProvider;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem daneLayoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl documentLayout;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.GroupControl datyGroupControl;
        private DevExpress.XtraLayout.LayoutControlItem datyLayoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem dataZakupuLayoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem dataZaplatyLayoutControlItem19;
        protected DevExpress.XtraEditors.GroupControl pozycjeGroupControl;
        protected DevExpress.XtraGrid.GridControl pozycjeGrid;
        protected DevExpress.XtraGrid.Views.Grid.GridView pozycjeView;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaVat;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaVat;
        protected DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyItem;
        protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit stawkaVatItem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton podzielButton;
        private DevExpress.XtraEditors.SimpleButton deletePozButton;
        private DevExpress.XtraEditors.SimpleButton dodajPozButton;
        protected DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rodzajItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem terminLayoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        protected DevExpress.XtraEditors.GroupControl daneGroupControl;
        protected DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        protected DevExpress.XtraEditors.CheckEdit niePodlegaKsiegowaniuCheck;
        protected DevExpress.XtraEditors.ComboBoxEdit opisEdit;
        protected DevExpress.XtraEditors.TextEdit fvatNrEdit;
        protected DevExpress.XtraEditors.TextEdit nrRejEdit;
        protected DevExpress.XtraEditors.LookUpEdit kategoriaEdit;
        protected DevExpress.XtraEditors.LookUpEdit ewidencjaEdit;
        protected DevExpress.XtraEditors.DateEdit dataOtrzymaniaEdit;
        protected DevExpress.XtraEditors.DateEdit dataWystawieniaEdit;
        protected DevExpress.XtraEditors.DateEdit dataZakupuEdit;
        protected DevExpress.XtraEditors.CheckEdit odliczajPoZaplaceniuEdit;
        protected DevExpress.XtraEditors.SpinEdit miesiacRozlEdit;
        protected DevExpress.XtraEditors.SpinEdit rokRozlEdit;
        protected DevExpress.XtraEditors.DateEdit dataZaplatyEdit;
        protected DevExpress.XtraEditors.DateEdit terminEdit;
        protected DevExpress.XtraEditors.CheckEdit terminCheck;
        protected DevExpress.XtraEditors.SpinEdit dniEdit;
        /// <summary>
        /// Holds the PozycjaVat rows shown in the positions grid. SetScanSource appends rows to it,
        /// and NewFaktura numbers them in this list's order.
        /// </summary>
        protected System.Windows.Forms.BindingSource pozycjaVatBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage vatTabPage;
        private DevExpress.XtraTab.XtraTabPage inneTabPage;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.GroupControl korektaVatGroup;
        private DevExpress.XtraEditors.CheckEdit korektaVatCheck;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        protected DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        protected DevExpress.XtraEditors.MemoEdit uwagiEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.PanelControl korygowaniePanel;
        private DevExpress.XtraEditors.CheckEdit korygowanieZwyklyCheck;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        protected DevExpress.XtraEditors.LabelControl kursLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        protected DevExpress.XtraEditors.DateEdit dataKursyEdit;
        protected DevExpress.XtraEditors.ComboBoxEdit walutaEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colVat;
        /// <summary>
        /// RazemBrutto parses the summary value of this column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colKurs;
        protected DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        protected DevExpress.XtraEditors.CheckEdit vatRozlPrzezUslugobiorceCheck;
        private System.Windows.Forms.BindingSource kontrahentItemBindingSource;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        protected Common.Scan.View.Inputs.KontrahentInput kontrahentInput;
        private DevExpress.XtraLayout.LayoutControlItem kontrahentLayoutControlItem;
        protected Common.Scan.View.Inputs.KodyJpkInput kodyJpkInput;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl pozycjeLayoutControl;
        protected DevExpress.XtraLayout.LayoutControlGroup PozycjeVat;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        protected DevExpress.XtraEditors.LookUpEdit oznaczenieLookUpEdit;
        private DevExpress.XtraLayout.LayoutControlItem oznaczenieLayoutControlItem;
        protected DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraLayout.LayoutControlItem pozycjeLayoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        protected DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        protected DevExpress.XtraEditors.DateEdit dataDekretacjiEdit;
        protected DevExpress.XtraEditors.LookUpEdit transakcjaVatEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControl datyLayout;
        private DevExpress.XtraLayout.LayoutControlItem dataOtrzymaniaLayoutItem;
        private DevExpress.XtraLayout.LayoutControlItem dataWystawieniaLayoutControl;
        private DevExpress.XtraLayout.LayoutControlItem dataDekretacjiLayoutControlItem;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;

        /// <summary>
        /// The grid layout file name is built from pozycjeView.Name, so it must come after
        /// InitializeComponent, which creates the view and gives it its name.
        /// </summary>
        public BaseInsertControl(FkViewParams p) : base(p)
        {
            InitializeComponent();
            grid_view_file = System.IO.Path.Combine(Meltalix.App.MobConstants.GridViewPath, pozycjeView.Name + ".xml");
        }

        /// <summary>
        /// Leaves grid_view_file unset and passes no view parameters to the base.
        /// </summary>
        public BaseInsertControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Country code of the contractor, copied from the invoice by SetScanSource and left for
        /// derived views to use.
        /// </summary>
        protected string kraj_kod_iso = string.Empty;

        /// <summary>
        /// Casts the base program object on every access. A program of another type throws
        /// InvalidCastException.
        /// </summary>
        protected Fk.Insert.InsertClass Insert
        {
            get
            {
                return (Fk.Insert.InsertClass)program;
            }
        }

        public string NumerFaktury
        {
            get
            {
                return fvatNrEdit.Text;
            }
        }

        /// <summary>
        /// Reads the NIP from the contractor currently picked in the input, not from insertKnt.
        /// </summary>
        public string KontrahentNIP
        {
            get { return kontrahentInput.SelectedKnt.NIP; }
        }

        public DateTime DataFaktury
        {
            get { return data_faktury; }
        }

        /// <summary>
        /// Returns the current clock time, not a value taken from any editor.
        /// </summary>
        public DateTime OkresVat
        {
            get { return DateTime.Now; }
        }

        public string FormaPlatnosci
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Parses the column summary as text through Converters.DecimalTryParse. When that text
        /// cannot be parsed, the total reads as 0 instead of throwing.
        /// </summary>
        public decimal RazemBrutto
        {
            get
            {
                decimal wartosc;
                if (Converters.DecimalTryParse(colBrutto.SummaryItem.SummaryValue.ToString(), out wartosc))
                {
                    return wartosc;
                }

                return 0;
            }
        }

        public void CreateKontrahent()
        {
            kontrahentInput.CreateKontrahent();
        }

        /// <summary>
        /// Lets derived views relabel the receipt-date layout item.
        /// </summary>
        protected string DataOtrzymaniaLayoutItemText
        {
            get
            {
                return dataOtrzymaniaLayoutItem.Text;
            }
            set
            {
                dataOtrzymaniaLayoutItem.Text = value;
            }
        }

        /// <summary>
        /// Lets derived views relabel the issue-date layout item.
        /// </summary>
        protected string DataWystawieniaLayoutControlText
        {
            get
            {
                return dataWystawieniaLayoutControl.Text;
            }
            set
            {
                dataWystawieniaLayoutControl.Text = value;
            }
        }

        /// <summary>
        /// Exchange rate shared with derived views. It starts at 1 with four decimal places.
        /// </summary>
        protected decimal kurs = 1.0000M;

        /// <summary>
        /// Runs when the contractor input reports a change. Defaults are applied only for purchase
        /// and sales registers, and only where the program has a value. Fields without a default
        /// keep what the user or SetScanSource already put there.
        /// </summary>
        private void KontrahentInput_KontrahentChangeEventHandler(KontrahentChangeEvent e)
        {
            // A cleared selection drops insertKnt and returns before the defaults and the
            // OnKontrahentChange hook.
            if (e.Kontrahent == null)
            {
                insertKnt = null;
                return;
            }

            // The lookup uses the Akronim of the input's selected contractor, not the event's
            // object. Its adr_IdObiektu then keys the contractor defaults.
            insertKnt = Insert.GetKontrahentBySymbol(kontrahentInput.SelectedKnt.Akronim);
            KontrahentDaneInsert dane = Insert.GetKontrhentDane(insertKnt.adr_IdObiektu);
            if (typ_rejestru == TypRejestru.Zakup)
            {
                if (dane.EwidencjaZakupID.HasValue)
                {
                    ewidencjaEdit.EditValue = dane.EwidencjaZakupID.Value;
                }
                if (dane.KategoriaZakupID.HasValue)
                {
                    kategoriaEdit.EditValue = dane.KategoriaZakupID.Value;
                }
            }
            else if (typ_rejestru == TypRejestru.Sprzedaz)
            {
                if (dane.EwidencjaSprzedazID.HasValue)
                {
                    ewidencjaEdit.EditValue = dane.EwidencjaSprzedazID.Value;
                }
                if (dane.KategoriaSprzedazID.HasValue)
                {
                    kategoriaEdit.EditValue = dane.KategoriaSprzedazID.Value;
                }
            }

            // An empty default description never overwrites text that is already there.
            if (!string.IsNullOrEmpty(dane.Opis))
            {
                opisEdit.Text = dane.Opis;
            }

            // Called last, so derived views see the defaults already applied to the editors.
            OnKontrahentChange(dane);
        }

        /// <summary>
        /// Every call subscribes the handler again, so calling InitView twice would run the
        /// contractor handler twice per change.
        /// </summary>
        public override void InitView(Common.Scan.Items.ScanViewParams p)
        {
            base.InitView(p);
            kontrahentInput.KontrahentChangeEventHandler += KontrahentInput_KontrahentChangeEventHandler;
            // Ties each editor to the kind of recognised data it shows, keyed by AnalizeDataType.
            ControlWithMarkers.Add(AnalizeDataType.NrFaktury, fvatNrEdit);
            ControlWithMarkers.Add(AnalizeDataType.Kontrahent, kontrahentInput);
            ControlWithMarkers.Add(AnalizeDataType.NumerRejestracyjny, nrRejEdit);
            ControlWithMarkers.Add(AnalizeDataType.Data, dataOtrzymaniaEdit);
            ControlWithMarkers.Add(AnalizeDataType.Termin, terminEdit);
            Control[] controls = new Control[] { dataOtrzymaniaEdit, terminEdit, dataWystawieniaEdit, dataZaplatyEdit, dataZakupuEdit, fvatNrEdit, kontrahentInput, kodyJpkInput, pozycjeGrid };
            // Attaches the base class's enter/leave handling to the date editors, the invoice
            // number, both inputs and the positions grid.
            AddEnterLeaveEvent(controls);
            PozycjeView = pozycjeView;
        }

        protected virtual void OnKontrahentChange(KontrahentDaneInsert di)
        {
        }

        /// <summary>
        /// Passes the application context on to the two custom inputs after the base has stored it
        /// in context_app.
        /// </summary>
        protected override void OnContextSet()
        {
            base.OnContextSet();
            kontrahentInput.Context = context_app;
            kodyJpkInput.Context = context_app;
        }

        /// <summary>
        /// Handles custom buttons on the contractor group. Buttons without a Tag are ignored, and
        /// only the "KntList" tag is acted on.
        /// </summary>
        private void GroupControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag == null)
            {
                return;
            }

            if (e.Button.Properties.Tag.ToString() == "KntList")
            {
                // Lists the program's contractors. On OK, the input is switched to the chosen
                // contractor by its ID.
                ListaKntDialog dialog = new ListaKntDialog(Insert.KontrahenciList);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    kontrahentInput.SetSelectedKontahent(dialog.WybranyKnt.ID);
                }
            }
        }

        /// <summary>
        /// Only the editor button tagged "AddKat" does something, and it opens category creation.
        /// </summary>
        private void KategoriaEdit_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null)
            {
                return;
            }

            if (e.Button.Tag.ToString() == "AddKat")
            {
                CreateKategoria();
            }
        }

        /// <summary>
        /// After the dialog saves a category, the lookup is rebound to the refreshed list and
        /// forced to initialize before the new ID is set. Setting EditValue first could leave it
        /// with no matching row to show.
        /// </summary>
        public void CreateKategoria()
        {
            AddKategoriaDialog dialog = new AddKategoriaDialog(Insert);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                kategoriaEdit.Properties.DataSource = Insert.KategorieList;
                kategoriaEdit.Properties.ForceInitialize();
                kategoriaEdit.EditValue = dialog.IdKat;
            }
        }

        /// <summary>
        /// Builds the invoice to save from the current editor state. It reads the selected
        /// contractor, the text fields, the dates, the payment term, the JPK codes and every grid
        /// position.
        /// </summary>
        protected override Faktura NewFaktura()
        {
            Faktura faktura = new Faktura();
            // Dashes are removed from the NIP, so "123-456-78-90" becomes "1234567890".
            faktura.Kontrahent.NIP = kontrahentInput.SelectedKnt.NIP.Replace("-", "");
            faktura.Kontrahent.FlagaNip = true;
            faktura.Kontrahent.IdFk = kontrahentInput.SelectedKnt.ID.ToString();
            faktura.Kontrahent.Nazwa = kontrahentInput.SelectedKnt.Nazwa;
            // An empty description leaves the Faktura default in place.
            if (!string.IsNullOrEmpty(opisEdit.Text))
            {
                faktura.Opis = opisEdit.Text;
            }
            faktura.Uwagi = uwagiEdit.Text;
            faktura.NiePodlegaKsiegowaniu = niePodlegaKsiegowaniuCheck.Checked;
            faktura.NrFaktury.NrFaktury = fvatNrEdit.Text;
            faktura.NumerRejestracyjny.Text = nrRejEdit.Text;

            // The category comes from the lookup's selected row. With no selection, the cast
            // yields null and Kategoria is not set.
            KategoriaKodOpisClass kategoria = kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass;
            if (kategoria != null)
            {
                faktura.Kategoria = new KategoriaClass { IdFk = kategoria.ID.ToString(), Nazwa = kategoria.Kod };
            }

            faktura.WaluteId = walutaEdit.Text;
            if (ewidencjaEdit.EditValue != null)
            {
                faktura.EwidencjaId = ewidencjaEdit.EditValue;
            }
            faktura.VatRozlUslugodawca = vatRozlPrzezUslugobiorceCheck.Checked;
            if (dataKursyEdit.EditValue != null)
            {
                faktura.DataKursu = Converters.DateToString(dataKursyEdit.DateTime);
            }

            // This receipt date uses the current culture's short date format. The other dates go
            // through Converters.DateToString.
            faktura.Data.Data = dataOtrzymaniaEdit.DateTime.ToShortDateString();
            faktura.DataWystawienia = Converters.DateToString(dataWystawieniaEdit.DateTime);
            faktura.DataZakupu = Converters.DateToString(dataZakupuEdit.DateTime);
            faktura.MetodaKasowa = odliczajPoZaplaceniuEdit.Checked;
            // The VAT period is the year followed by the unpadded month. For example, 2024 and 3
            // give "20243", and 2024 and 11 give "202411". SetScanSource splits it back after the
            // first four characters.
            if (odliczajPoZaplaceniuEdit.Checked)
            {
                faktura.OkresVAT = string.Format("{0}{1}", Convert.ToInt32(rokRozlEdit.Value), Convert.ToInt32(miesiacRozlEdit.Value));
            }
            faktura.DataOperacji = Converters.DateToString(dataZaplatyEdit.DateTime);
            // The due date is stored as short-date text together with the day count from the spin
            // editor.
            faktura.Termin = new TerminClass { Name = terminEdit.DateTime.ToShortDateString(), Dni = Convert.ToInt32(dniEdit.Value) };
            faktura.TerminCheck = terminCheck.Checked;
            faktura.Platnosc.Platnosc = "";
            faktura.Platnosc.FlagaPlatnosc = true;
            faktura.NumerRejestracyjny.Text = nrRejEdit.Text;
            faktura.VatRozliczanyPrzezUslugobiorce = vatRozlPrzezUslugobiorceCheck.Checked;

            foreach (KodJPKVatItem kod in kodyJpkInput.SelectedKodyJpk)
            {
                faktura.KodyJpkVAT.Add(new KodJpkVatClass { Text = kod.Kod });
            }

            faktura.PozycjeFvat = new PozycjeFvat();
            // Positions are copied from the binding source in list order and numbered from 1. For
            // example, three rows get LpPozycji 1, 2 and 3.
            List<PozycjaVat> pozycje = pozycjaVatBindingSource.List.Cast<PozycjaVat>().ToList();
            faktura.PozycjeFvat.PozycjaNr = new NrPozycjiClass[pozycje.Count];
            int index = 0;
            foreach (PozycjaVat pozycja in pozycje)
            {
                faktura.PozycjeFvat.PozycjaNr[index] = new NrPozycjiClass
                {
                    LpPozycji = index + 1,
                    KwotaNetto = pozycja.KwotaNetto,
                    KwotaVat = pozycja.KwotaVat,
                    StawkaVat = pozycja.StawkaVat?.ToString(),
                    StawkaVatId = pozycja.IdStawka.ToString(),
                    RodzajZakupId = pozycja.RodzajID
                };
                // When a rate object exists, the initializer's ToString value is replaced by its
                // numeric Wartosc, and the mobile rate is added. Without a rate, StawkaVat stays
                // null.
                if (pozycja.StawkaVat != null)
                {
                    faktura.PozycjeFvat.PozycjaNr[index].StawkaVat = pozycja.StawkaVat.Wartosc.ToString();
                    faktura.PozycjeFvat.PozycjaNr[index].StawkaVatMob = pozycja.StawkaVatMob;
                }
                index++;
            }

            return faktura;
        }

        /// <summary>
        /// Hook for derived views, called partway through SetScanSource after the dates, ledger and
        /// category are filled.
        /// </summary>
        protected virtual void OnSetScanSource(Faktura f)
        {
        }

        /// <summary>
        /// Hook for derived views, called for each recognised position that is not a correction. It
        /// runs after netto and the rate are set and before KwotaVat.
        /// </summary>
        protected virtual void OnSetScanSourcePoz(PozycjaVat poz)
        {
        }

        /// <summary>
        /// Loads a recognised invoice into the editors. Values that fail recognition turn the
        /// related editor red, and fallback dates are derived from the receipt date. The positions
        /// are appended to the binding source, not replacing existing rows.
        /// </summary>
        public override void SetScanSource(Faktura faktura)
        {
            // Book-of-revenue and lump-sum accounting hide this layout item in customization.
            if (Insert.TypKsiegowosci == TypKsiegowosci.KsiegaPrzychodowRozchodow || Insert.TypKsiegowosci == TypKsiegowosci.Ryczalt)
            {
                layoutControlItem4.HideToCustomization();
            }

            AddKorektaControl();
            // Keeps the recognised invoice number in nr_faktury_old before the user can edit the
            // text box.
            nr_faktury_old = faktura.NrFaktury.NrFaktury;
            kontrahentInput.SetSelectedKontahentByNip(faktura.Kontrahent.NIP);
            fvatNrEdit.Text = faktura.NrFaktury.NrFaktury;
            if (!faktura.NrFaktury.FlagaNrFaktury)
            {
                fvatNrEdit.BackColor = Color.Red;
            }
            if (!string.IsNullOrEmpty(faktura.Opis))
            {
                opisEdit.Text = faktura.Opis;
            }
            niePodlegaKsiegowaniuCheck.Checked = faktura.NiePodlegaKsiegowaniu;
            nrRejEdit.Text = faktura.NumerRejestracyjny.Text;

            DateTime dataOtrzymania;
            // An unreadable receipt date turns the editor red and falls back to the working period
            // okres_roboczy.
            if (!Converters.ParseDateFirstMonthDay(faktura.Data.Data, out dataOtrzymania))
            {
                dataOtrzymaniaEdit.BackColor = Color.Red;
                dataOtrzymania = okres_roboczy;
            }
            dataOtrzymaniaEdit.DateTime = dataOtrzymania;
            // With no issue date, the receipt date is used instead.
            dataWystawieniaEdit.DateTime = !string.IsNullOrEmpty(faktura.DataWystawienia) ? Converters.StringToDate(faktura.DataWystawienia) : dataOtrzymania;

            // The category and ledger IDs arrive as text or objects and are converted to int to
            // match the lookup keys.
            if (faktura.Kategoria != null && !string.IsNullOrEmpty(faktura.Kategoria.IdFk))
            {
                kategoriaEdit.EditValue = Convert.ToInt32(faktura.Kategoria.IdFk);
            }
            if (faktura.EwidencjaId != null)
            {
                ewidencjaEdit.EditValue = Convert.ToInt32(faktura.EwidencjaId);
            }
            vatRozlPrzezUslugobiorceCheck.Checked = faktura.VatRozlUslugodawca;

            // Purchase date fallback chain: DataZakupu text first, then the DataDostawy value,
            // then the receipt date.
            DateTime dataDostawy = dataOtrzymania;
            if (faktura.DataDostawy != null && faktura.DataDostawy.DataVal.HasValue)
            {
                dataDostawy = faktura.DataDostawy.DataVal.Value;
            }
            dataZakupuEdit.DateTime = !string.IsNullOrEmpty(faktura.DataZakupu) ? Converters.StringToDate(faktura.DataZakupu) : dataDostawy;
            kraj_kod_iso = faktura.Kontrahent.CountryCode;
            // A missing parsed receipt date also marks the editor red, even when the text parsed
            // through the fallback above.
            if (!faktura.Data.DataVal.HasValue)
            {
                dataOtrzymaniaEdit.BackColor = Color.Red;
            }

            // Pay-then-deduct is ticked only when invoice data status is not Brak and the invoice
            // asks for settlement in the VAT return.
            odliczajPoZaplaceniuEdit.Checked = StatusDaneFaktury != DaneFakturyStatus.Brak && faktura.RozliczajWDeklaracjiVAT;
            // The term, payment date, VAT period spins and currency are written after this hook,
            // so a hook value for those is replaced.
            OnSetScanSource(faktura);

            // A positive day count ticks the term check. Zero or less writes "0" and leaves the
            // check as it was.
            if (faktura.Termin.Dni > 0)
            {
                dniEdit.Text = faktura.Termin.Dni.ToString();
                terminCheck.Checked = true;
            }
            else
            {
                dniEdit.Text = "0";
            }

            // A due date without a parsed value defaults to the receipt date.
            if (faktura.Termin.DataVal.HasValue)
            {
                terminEdit.DateTime = faktura.Termin.DataVal.Value;
            }
            else
            {
                terminEdit.DateTime = dataOtrzymania;
            }

            if (!string.IsNullOrEmpty(faktura.DataOperacji))
            {
                dataZaplatyEdit.DateTime = Converters.StringToDate(faktura.DataOperacji);
            }

            // Splits the stored period after the first four characters. For example, "20243" gives
            // year "2024" and month "3". Without a period, both are taken from the receipt date.
            if (!string.IsNullOrEmpty(faktura.OkresVAT))
            {
                rokRozlEdit.Text = faktura.OkresVAT.Substring(0, 4);
                miesiacRozlEdit.Text = faktura.OkresVAT.Substring(4);
            }
            else
            {
                miesiacRozlEdit.Text = dataOtrzymania.Month.ToString();
                rokRozlEdit.Text = dataOtrzymania.Year.ToString();
            }

            if (faktura.PozycjeFvat.PozycjaNr != null)
            {
                foreach (NrPozycjiClass pozycjaOcr in faktura.PozycjeFvat.PozycjaNr)
                {
                    // Each new position is subscribed to the handler, so later edits of it reach
                    // OnPozycjaChange.
                    PozycjaVat pozycja = new PozycjaVat(Insert.NazwyStawekVat);
                    pozycja.PozycjaValueEventHandler += Poz_PozycjaValueEventHandler;
                    // For a correction, the purchase kind, rate ID and amounts are copied straight
                    // from the stored position.
                    if (faktura.IsCorrect)
                    {
                        pozycja.RodzajID = pozycjaOcr.RodzajZakupId;
                        pozycja.KwotaNetto = pozycjaOcr.KwotaNetto;
                        pozycja.IdStawka = Convert.ToInt32(pozycjaOcr.StawkaVatId);
                        pozycja.KwotaVat = pozycjaOcr.KwotaVat;
                    }
                    else
                    {
                        // Otherwise the rate is looked up by its recognised code. When no rate
                        // matches, IdStawka keeps its default.
                        StawkaVat stawka = Insert.GetStawkaVatByKod(pozycjaOcr.StawkaVat);
                        pozycja.KwotaNetto = pozycjaOcr.KwotaNetto;
                        if (stawka != null)
                        {
                            pozycja.IdStawka = stawka.ID;
                        }
                        OnSetScanSourcePoz(pozycja);
                        // KwotaVat is assigned after the hook, so the recognised VAT amount
                        // replaces any VAT the hook set.
                        pozycja.KwotaVat = pozycjaOcr.KwotaVat;
                    }
                    pozycjaVatBindingSource.Add(pozycja);
                }
            }

            // The codes from the invoice are selected first. The MPP flag then selects the "MPP"
            // code through a second call.
            kodyJpkInput.SelectItemsByKod(faktura.KodyJpkVAT.Select(k => k.Text).ToList());
            if (faktura.MPP)
            {
                kodyJpkInput.SelectItemsByKod(new List<string> { "MPP" });
            }

            if (!string.IsNullOrEmpty(faktura.DataKursu))
            {
                dataKursyEdit.DateTime = Converters.StringToDate(faktura.DataKursu);
            }

            // An explicit currency ID takes precedence. Otherwise a currency code is used, and the
            // rate date defaults to the issue date while it is still DateTime.MinValue.
            if (faktura.WaluteId != null)
            {
                walutaEdit.EditValue = faktura.WaluteId.ToString();
            }
            else if (!string.IsNullOrEmpty(faktura.Currency))
            {
                if (dataKursyEdit.DateTime == DateTime.MinValue)
                {
                    dataKursyEdit.DateTime = dataWystawieniaEdit.DateTime;
                }
                walutaEdit.EditValue = faktura.Currency;
            }

            // Appends the web catalogue to the group title. Each call appends it again.
            if (!string.IsNullOrEmpty(WebKatalog))
            {
                daneGroupControl.Text = daneGroupControl.Text + " [Katalog on-line: " + WebKatalog + "]";
            }
        }

        /// <summary>
        /// Forwards value changes of any grid position to the OnPozycjaChange handling of the base
        /// view.
        /// </summary>
        private void Poz_PozycjaValueEventHandler(PozycjaValueChange e)
        {
            OnPozycjaChange(e);
        }
    }
}
