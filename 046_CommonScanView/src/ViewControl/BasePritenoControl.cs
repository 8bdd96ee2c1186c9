/*
 * A DevExpress WinForms control for entering or editing an invoice in a VAT register: the
 * contractor, number, dates, payment, currency, category and line items. Public read-only
 * properties pass editor state to callers. DefaultRejestr accepts a register name only when it is
 * already listed and the invoice is new. Change handlers chain the date editors: the document date
 * feeds the purchase and issue dates, which set the tax-obligation date, the deduction-right date
 * and the VAT period, with different rules for purchase and other registers. Picking a contractor
 * re-reads its record from the Priteno program object and fills the payment, JPK, cash-book and
 * category fields, while LoadDataSources fills the lookup lists from that same object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Filtering;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using Fk.Priteno;
using Fk.Priteno.Classes;
using DalreFen.DaneFaktury;
using CDNHeal;
using CDNRVAT;
using Common.Priteno.Dialogs.UI;
using Meltalix.App;
using Common.Core.View;
using Common.Core.View.Helpers;
using Common.Enums;
using Common.FK.Items;
using Common.Priteno.Classes;
using Common.Scan.Classes;
using Common.Scan.Events;
using Common.Scan.Items;
using Common.Scan.View.Dialogs;
using Common.Scan.View.Inputs;
using Common.Types;
using Meltalix.Data.Items;
using Meltalix.Lang;

namespace Common.Scan.View.ViewControl
{
	public partial class BasePritenoControl : CoreView, ICoreControl
	{
		/// <summary>
		/// The contractor record re-read from Priteno on each selection. It is null when nothing is
		/// selected or the selection was cleared, and CalcDataObowPodatkowego reads its Medialny
		/// flag.
		/// </summary>
		protected IKontrahent kontrahentPriteno;
		/// <summary>
		/// Casts the base program object to PritenoClass, so every member that reads Priteno throws
		/// InvalidCastException if program holds another type.
		/// </summary>
		protected PritenoClass Priteno
		{
			get
			{
				return (PritenoClass)program;
			}
		}
		protected bool odwzorowanie_kategorii;
		/// <summary>
		/// The setter ignores the value unless it exactly matches one of rejestrEdit's items and
		/// the invoice status is Nowa. For example, setting a listed register on an invoice with
		/// any other status leaves the combo unchanged and raises no error.
		/// </summary>
		public string DefaultRejestr
		{
			get
			{
				return rejestrEdit.Text;
			}
			set
			{
				if (CheckRejestrLoad(value))
				{
					if (DaneFaktury.Status == DaneFakturyStatus.Nowa)
					{
						rejestrEdit.Text = value;
					}
				}
			}
		}
		public string NumerFaktury
		{
			get
			{
				return fvatNrEdit.Text;
			}
		}
		protected IVAT rejestrVat_Edit;
		protected bool edit;
		private bool loading;
		public bool RozliczajVAT
		{
			get
			{
				return rozlDekVatCheck.Checked;
			}
		}
		public string KontrahentNIP
		{
			get
			{
				return kontrahentInput.SelectedKnt.NIP;
			}
		}
		public bool JPK
		{
			get
			{
				return jpkCheck.Checked;
			}
		}
		protected bool odwrotne_obciazenie;
		public bool OdwrotneObciazenie
		{
			get
			{
				return odwrotne_obciazenie;
			}
		}
		public DateTime OkresVat { get { return okresVatEdit.DataValue; } }
		/// <summary>
		/// True only when the payment form text equals "gotówka" exactly, since string == is an
		/// ordinal, case-sensitive comparison.
		/// </summary>
		public override bool RozliczenieGotowka
		{
			get
			{
				return FormaPlatnosci == "gotówka";
			}
		}
		protected DateTime DataKursu
		{
			get
			{
				return dataKursuEdit.DateTime;
			}
		}
		/// <summary>
		/// Returns Wartosc of the selected transaction-kind row, or 0 when nothing is selected or
		/// the row is not a DaneClass.
		/// </summary>
		public int Export
		{
			get
			{
				var row = rodzajTransEdit.GetSelectedDataRow() as DaneClass;
				if (row != null)
					return row.Wartosc;
				return 0;
			}
		}
		protected ValueItem Waluta
		{
			get
			{
				return walutaEdit.GetSelectedDataRow() as ValueItem;
			}
		}
		public DateTime DataFaktury
		{
			get
			{
				return data_dokumentu;
			}
		}
		private readonly Dictionary<AtrybutPriteno, List<AttributePritenoClass>> atrybuty_priteno = new Dictionary<AtrybutPriteno, List<AttributePritenoClass>>();
		public string FormaPlatnosci
		{
			get
			{
				return formaPlatnosciEdit.Text;
			}
		}

		/// <summary>
		/// Virtual so that a derived control can supply its own gross total; here it is always 0.
		/// </summary>
		public virtual decimal RazemBrutto
		{
			get
			{
				return 0;
			}
		}
		protected DateTime data_dokumentu;
		protected object kategoria_old;

		private LayoutControlGroup layoutControlGroup1;
		private GroupControl groupControl1;
		private LayoutControlItem layoutControlItem1;
		private TextEdit rachunekEdit;
		private LayoutControlItem layoutControlItem5;
		private LayoutControlItem layoutControlItem6;
		private LayoutControlItem layoutControlItem7;
		protected LayoutControl mainLayout;
		private GroupControl dokumentGroup;
		private LayoutControlItem layoutControlItem9;
		private LayoutControl documentLayout;
		private LayoutControlGroup layoutControlGroup3;
		private LayoutControlItem layoutControlItem10;
		private TextEdit fvatNrEdit;
		private LayoutControlItem layoutControlItem11;
		private GroupControl groupControl3;
		private LayoutControl datyLayout;
		private LayoutControlGroup layoutControlGroup4;
		private LayoutControlItem layoutControlItem15;
		private DateEdit dataFvatEdit;
		private DateEdit dataZakupuEdit;
		private DateEdit dataWystEdit;
		private DateEdit obowPodatEdit;
		private DateEdit prawoDoOdlEdit;
		private CheckEdit rozlDekVatCheck;
		private LayoutControlItem layoutControlItem21;
		private GroupControl groupControl4;
		private LayoutControl platnosciLayout;
		private LayoutControlGroup layoutControlGroup5;
		private LayoutControlItem layoutControlItem24;
		private ComboBoxEdit formaPlatnosciEdit;
		private LayoutControlItem layoutControlItem25;
		private TextEdit dniEdit;
		private DateEdit terminEdit;
		private LayoutControlItem layoutControlItem27;
		private LabelControl labelControl1;
		private CheckEdit zaplaconoCheck;
		private LayoutControlItem layoutControlItem28;
		private LayoutControlItem layoutControlItem29;
		protected GroupControl groupControl5;
		protected RepositoryItemLookUpEdit stawkaVatItem;
		protected RepositoryItemTextEdit cenaNettoItem;
		protected RepositoryItemTextEdit cenaVatItem;
		protected RepositoryItemTextEdit cenaBruttoEdit;
		protected GridControl pozycjeGrid;
		protected GridView pozycjeView;
		private SimpleButton deletePozButton;
		private SimpleButton dodajPozButton;
		private SimpleButton podzielButton;
		protected LookUpEdit kategoriaEdit;
		protected ComboBoxEdit rejestrEdit;
		protected RepositoryItemComboBox kategoriaItem;
		protected RepositoryItemLookUpEdit odliczeniaItem;
		protected RepositoryItemLookUpEdit rodzajItem;
		protected RepositoryItemLookUpEdit kolumnaItem;
		protected TextEdit kategoriaOpisEdit;
		private LabelControl labelControl2;
		private LayoutControlItem layoutControlItem26;
		private LayoutControlItem layoutControlItem34;
		private LayoutControlGroup layoutControlGroup6;
		private ImageCollection imageCollection1;
		protected LayoutControlGroup layoutControlGroup2;
		protected LayoutControl kontrahentLayout;
		private TextEdit korektaEdit;
		private CheckEdit korektaCheck;
		private TextEdit nrRejEdit;
		private LayoutControlItem layoutControlItem12;
		private LayoutControlItem layoutControlItem14;
		private LayoutControlItem layoutControlItem37;
		private LayoutControlItem layoutControlItem13;
		private DateEdit dataKursuEdit;
		private LayoutControlItem layoutControlItem4;
		private LabelControl kwotaKursuLabel;
		private LayoutControlItem layoutControlItem8;
		protected BindingSource pozycjaClassBindingSource;
		private LayoutControlItem layoutControlItem35;
		protected LayoutControlItem dataWplywuItem;
		protected LayoutControlItem dataZakSprzedItem;
		protected LayoutControlItem dataWystawieniaItem;
		protected LayoutControlItem obowPodatItem;
		protected LayoutControlItem prawoDoOdlItem;
		protected LookUpEdit rodzajTransEdit;
		protected LookUpEdit walutaEdit;
		private YearMonthControl okresVatEdit;
		private LayoutControlItem layoutControlItem17;
		private LayoutControlItem layoutControlItem19;
		private SearchLookUpEdit platnikEdit;
		private GridView searchLookUpEdit1View;
		private GridColumn Kod;
		private GridColumn nazwa;
		private CheckEdit jpkCheck;
		private LayoutControlItem layoutControlItem20;
		private CheckEdit metodaKasowaCheck;
		private LayoutControlItem layoutControlItem22;
		private CheckEdit odwObcCheck;
		protected LayoutControlItem layoutControlItemOO;
		private SimpleButton attrButton;
		private CheckEdit platnoscVatwPlnCheck;
		private LayoutControlItem layoutControlItem23;
		private EmptySpaceItem emptySpaceItem2;
		private SimpleButton dzielKatButton;
		private KontrahentInput kontrahentInput;
		private LayoutControlItem layoutControlItem38;
		protected PopupContainerEdit kategoriaPodpowiedzEdit;
		private LayoutControlItem kategoriaPodpowiedzLayoutItem;
		private CheckEdit podzielnaPlatnoscCheck;
		private LayoutControlItem layoutControlItem2;
		private EmptySpaceItem emptySpaceItem4;
		protected XtraTabControl xtraTabControl1;
		private XtraTabPage basicTabPage1;
		protected XtraTabPage pozycjeTabPage2;
		protected LayoutControl pozycjeLayoutControl;
		private LayoutControlGroup Root;
		protected BasePozycjeControl pozycjeFakturyControl1;
		private LayoutControlItem layoutControlItem3;
		protected LayoutControl layoutControl1;
		private LayoutControlGroup layoutControlGroup7;
		private LayoutControlItem layoutControlItem16;
		private LayoutControlItem layoutControlItem31;
		private LayoutControlItem layoutControlItem32;
		private LayoutControlItem layoutControlItem18;
		private LayoutControlItem layoutControlItem33;
		private EmptySpaceItem emptySpaceItem5;
		private LayoutControlItem layoutControlItem30;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup8;
		private LayoutControlItem layoutControlItem36;
		private LayoutControlItem layoutControlItem39;
		private FlyoutPanel flyoutPanel1;
		private FlyoutPanelControl flyoutPanelControl1;
		private LayoutControl layoutControl3;
		private LayoutControlGroup layoutControlGroup9;
		private MemoEdit tmpNazwaKntEdit;
		private TextEdit tmpNipKntEdit;
		private LabelControl labelControl3;
		private LayoutControlItem layoutControlItem40;
		private LayoutControlItem layoutControlItem41;
		private LayoutControlItem layoutControlItem42;
		private EmptySpaceItem emptySpaceItem1;
		private LayoutControlItem layoutControlItem43;
		protected KodyJpkInput kodyJpkInput;
		private ZapisyKBInput zapisyKBInput;
		private LayoutControlItem layoutControlItem44;
		protected RepositoryItemLookUpEdit kategoria2Item;
		private BindingSource walutyBindingSource;

		#region standard
		/// <summary>
		/// The parameterless constructor only builds the controls and wires events through Init. It
		/// skips the flag copying, LoadPozycjeView, FastInput, CustomizeDates and the grid file
		/// path set up by the parameterised constructor.
		/// </summary>
		public BasePritenoControl()
		{
			this.InitializeComponent();

			Init();
		}

		/// <summary>
		/// Hands the current context and invoice data to the line-items sub-control and the input
		/// helpers, then restores the grid layout from pozycjeGridFileName.
		/// </summary>
		protected override void OnContextSet()
		{
			base.OnContextSet();

			pozycjeFakturyControl1.InitView(new ScanViewParams()
			{
				Context = context_app,
				DaneFaktury = DaneFaktury
			});

			kontrahentInput.Context = context_app;
			kodyJpkInput.Context = context_app;

			// The line-items tab is visible only when the licensed company's NIP equals this fixed
			// string.
			pozycjeTabPage2.PageVisible = this.Context.Licencja.DaneFirmy.Nip == "0000000000";

			GridTools.LoadGridLayout(pozycjeGrid, pozycjeGridFileName);
		}

		/// <summary>
		/// Init must run after InitializeComponent because it subscribes to and registers controls
		/// created there. Both constructors call it only after the designer code has run.
		/// </summary>
		protected void Init()
		{
			kontrahentInput.KontrahentChangeEventHandler+=KontrahentInput_KontrahentChangeEventHandler;
			// The category-suggestion popup is attached only when popup exists. Otherwise the
			// suggestion editor has no popup control and no add-category handler.
			if (popup != null)
			{
				kategoriaPodpowiedzEdit.Properties.PopupControl = popup.KategoriaContainer;
				popup.KategoriaAddBtnClick += Popup_KategoriaAddBtnClick;
			}

			// Ties each analysed data type to the editor that shows it, so marker handling can
			// find the target control for a recognised value.
			ControlWithMarkers.Add(AnalizeDataType.Number, fvatNrEdit);
			ControlWithMarkers.Add(AnalizeDataType.Customer, kontrahentInput);
			ControlWithMarkers.Add(AnalizeDataType.Payment, formaPlatnosciEdit);
			ControlWithMarkers.Add(AnalizeDataType.Record, nrRejEdit);
			ControlWithMarkers.Add(AnalizeDataType.Date, dataFvatEdit);
			ControlWithMarkers.Add(AnalizeDataType.Term, terminEdit);

			// This local array hides the inherited Controls property only inside this method. It
			// lists the editors that receive the shared enter/leave handling.
			Control[] Controls = new Control[] {podzielnaPlatnoscCheck, zaplaconoCheck,
                terminEdit, prawoDoOdlEdit, obowPodatEdit, dataWystEdit, dataZakupuEdit,
                dataFvatEdit, korektaEdit, korektaCheck, fvatNrEdit, kontrahentInput, kodyJpkInput, pozycjeGrid};

			AddEnterLeaveEvent(Controls);

			PozycjeView = pozycjeView;
		}
		/// <summary>
		/// Opens the category dialog prefilled with the code and description from the popup.
		/// CreateKategoriaAfter is called with the new category's ID only on OK; cancelling changes
		/// nothing.
		/// </summary>
		void Popup_KategoriaAddBtnClick(object sender, EventArgs e)
		{
			KategoriaDialog dialog = new KategoriaDialog(Priteno);
			dialog.SetDefaultKodOpis(popup.KategoriaKod, popup.KategoriaOpis);
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				CreateKategoriaAfter(dialog.Kategoria.ID); 
			}
		}
		public BasePritenoControl(FkViewParams p)
            : base(p)
        {
			// The parameter flags are copied before InitializeComponent, so IsFastInput is already
			// set when it is checked below.
			odwzorowanie_kategorii = p.OdwzorowanieKategorii;
			edit = p.Edit;
			IsFastInput = p.FastInput;
			InitializeComponent();

			LoadPozycjeView(pozycjeGrid);
			if (IsFastInput)
			{
				FastInput();
			}

			// Runs after InitializeComponent because it renames and hides layout items that the
			// designer creates.
			CustomizeDates();
			
			// The layout path is MobConstants.GridViewPath plus the view's Name and ".xml". For
			// example, a view named pozycjeView maps to pozycjeView.xml in that folder.
			grid_view_file = Path.Combine(MobConstants.GridViewPath, pozycjeView.Name + ".xml");

			Init();

			kontrahentInput.Focus();
		}

		/// <summary>
		/// Purchase registers keep the designer captions. Any other register type gets sales
		/// wording for the first two date items, and the issue-date and deduction-right items are
		/// hidden into customization.
		/// </summary>
		private void CustomizeDates()
		{
			if (typ_rejestru == TypRejestru.Zakup)
				return;

			dataWplywuItem.Text = "Data wystaw.:";
			dataZakSprzedItem.Text = "Data sprzedaży:";
			dataWystawieniaItem.HideToCustomization();
			prawoDoOdlItem.HideToCustomization();
		}

		/// <summary>
		/// Only a button whose Tag text is "KntList" does anything; buttons with no tag or another
		/// tag are ignored.
		/// </summary>
		private void GroupControl1_CustomButtonClick(object sender, BaseButtonEventArgs e)
		{
			if (e.Button.Properties.Tag == null)
				return;
			
			if (e.Button.Properties.Tag.ToString() == "KntList")
			{
				ListaKntDialog dialog = new ListaKntDialog(Priteno.KontrahenciList);
				dialog.ShowDialog();
			}
		}
		/// <summary>
		/// Due date is the issue date plus the number of days; for example, issue day D and text
		/// "14" give D+14. Nothing happens while either field is empty, and the days text must be
		/// an integer string for Convert.ToInt32.
		/// </summary>
		private void DniEdit_EditValueChanged(object sender, EventArgs e)
		{
			if (dataWystEdit.EditValue != null && !string.IsNullOrEmpty(dniEdit.Text))
			{
				DateTime dataWyst = Convert.ToDateTime(dataWystEdit.EditValue);
				int dni = Convert.ToInt32(dniEdit.Text);
				DateTime dataTermin = dataWyst.AddDays(dni);
				terminEdit.EditValue = dataTermin;
			}
		}
		private void DataFvatEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Runs only in edit mode. It copies the document date into the purchase and issue
			// dates, then recalculates the obligation and deduction dates from it.
			if (dataFvatEdit.EditValue != null && edit)
			{
				dataZakupuEdit.DateTime = dataFvatEdit.DateTime;
				dataWystEdit.DateTime = dataFvatEdit.DateTime;
				CalcDataObowPodatkowego(dataFvatEdit.DateTime);
				CalcPrawoDoOdl(dataFvatEdit.DateTime);
			}
		}
		private void DataZakupuEdit_EditValueChanged(object sender, EventArgs e)
		{
			// The purchase date sets the issue date first, because CalcDataObowPodatkowego and
			// CalcPrawoDoOdl both read dataWystEdit.
			dataWystEdit.DateTime = dataZakupuEdit.DateTime;
			CalcDataObowPodatkowego(dataZakupuEdit.DateTime);
			// A due date whose editor background is red is reset to the purchase date; a due date
			// with any other background is kept.
			if (terminEdit.BackColor == Color.Red)
			{
				terminEdit.DateTime = dataZakupuEdit.DateTime;
			}
			CalcPrawoDoOdl(dataZakupuEdit.DateTime);
		}
		private void ObowPodatEdit_EditValueChanged(object sender, EventArgs e)
		{
			// In a purchase register the obligation date only recalculates the deduction right. In
			// every other register the VAT period follows the obligation date directly.
			if (typ_rejestru == TypRejestru.Zakup)
			{
				CalcPrawoDoOdl(obowPodatEdit.DateTime);
				return;
			}
			okresVatEdit.DataValue = obowPodatEdit.DateTime;
		}
		private void PrawoDoOdlEdit_EditValueChanged(object sender, EventArgs e)
		{
			// Convert.ToDateTime on a null EditValue returns DateTime.MinValue, so clearing this
			// editor puts that value into the VAT period.
			DateTime dataOdliczeniaVAT = Convert.ToDateTime(prawoDoOdlEdit.EditValue);
			okresVatEdit.DataValue = dataOdliczeniaVAT;
		}

		/// <summary>
		/// If the document date is later than the issue date, the document date is used; otherwise
		/// dt is used. For example, document day 10 and issue day 8 give day 10, while document day
		/// 8 and issue day 10 give dt.
		/// </summary>
		private void CalcPrawoDoOdl(DateTime dt)
		{
			if (dataFvatEdit.DateTime > dataWystEdit.DateTime)
			{
				prawoDoOdlEdit.DateTime = dataFvatEdit.DateTime;
			}
			else
			{
				prawoDoOdlEdit.DateTime = dt;
			}
		}
		/// <summary>
		/// A contractor whose Medialny equals 1 ties the obligation date to the issue date. Any
		/// other value, or no contractor at all, uses dt.
		/// </summary>
		private void CalcDataObowPodatkowego(DateTime dt)
		{
			if (kontrahentPriteno != null && kontrahentPriteno.Medialny == 1)
			{
				obowPodatEdit.DateTime = dataWystEdit.DateTime;
			}
			else
			{
				obowPodatEdit.DateTime = dt;
			}
		}
		/// <summary>
		/// Compares each combo item's ToString with an exact ordinal match; an empty item list
		/// yields false.
		/// </summary>
		private bool CheckRejestrLoad(string rejestr)
		{
			foreach (var item in rejestrEdit.Properties.Items)
			{
				if (item.ToString() == rejestr)
					return true;
			}
			return false;
		}
		#endregion
		#region ładowanie danych
		/// <summary>
		/// Binds every lookup to lists taken from Priteno. ForceInitialize makes an editor load its
		/// data source immediately rather than on first display.
		/// </summary>
		public override void LoadDataSources()
		{
			stawkaVatItem.DataSource = Priteno.NazwyStawekVat;
			stawkaVatItem.ForceInitialize();

			// AddRange appends to the existing items, so each call adds the payment forms again.
			formaPlatnosciEdit.Properties.Items.AddRange(Priteno.FormyPlatnosci);
			walutyBindingSource.DataSource = Priteno.Waluty;
			// The default currency is preselected by its Id only when one is defined; otherwise
			// the currency editor stays empty.
			if (Priteno.WalutaDomyslna != null)
				walutaEdit.EditValue = Priteno.WalutaDomyslna.Id;

			platnikEdit.Properties.DataSource = Priteno.KontrahenciList;
			platnikEdit.ForceInitialize();
			
			// The contractor input receives the same contractor list as the payer lookup, so both
			// resolve the same records.
			kontrahentInput.SetKontrahentSource(Priteno.KontrahenciList);
			kontrahentInput.Init(program, gus);
			kodyJpkInput.Init(program);
			zapisyKBInput.Init(program);
		}

		protected virtual void OnKontrahentChange()
        {
        }
		void KontrahentInput_KontrahentChangeEventHandler(KontrahentChangeEvent e)
		{
			// Clearing the selection only forgets the stored contractor. Fields filled by an
			// earlier selection keep their values.
			if (e.Kontrahent == null)
			{
				kontrahentPriteno = null;
				return;
			}
			try
			{
				// Re-reads the full record by ID. If it is missing, the exception thrown here is
				// caught by the catch below, so every field set after this point keeps its
				// previous value.
				kontrahentPriteno = this.Priteno.GetKontrahentById<IKontrahent>(e.Kontrahent.ID);
				if (kontrahentPriteno == null)
				{
					throw new Exception(MainLang.customer_no_database);
				}
				rachunekEdit.Text = kontrahentPriteno.RachunekNr;
				platnikEdit.EditValue = kontrahentPriteno.Akronim;
				podzielnaPlatnoscCheck.Checked = Convert.ToBoolean(kontrahentPriteno.SplitPay);
				// The cash-method flag comes from the sales or purchase field to match the
				// register type; for any other type the check box keeps its state.
				if (typ_rejestru == TypRejestru.Sprzedaz)
				{
					metodaKasowaCheck.Checked = Convert.ToBoolean(kontrahentPriteno.MetodaKasowaSpr);
				}
				else if (typ_rejestru == TypRejestru.Zakup)
				{
					metodaKasowaCheck.Checked = Convert.ToBoolean(kontrahentPriteno.MetodaKasowaZak);
				}

                kodyJpkInput.SelectItem(e.Kontrahent.KodyJPKVat);                
                zapisyKBInput.SetSource(kontrahentPriteno.RachunekNr, typ_rejestru);

                rodzajTransEdit.EditValue = kontrahentPriteno.Export;
				// The default category comes from the contractor's purchase or sales category and
				// is applied only when that category's code is non-empty.
				if (typ_rejestru == TypRejestru.Zakup)
				{
					if (!string.IsNullOrEmpty(kontrahentPriteno.KategoriaZak?.Kod))
						kategoriaEdit.EditValue = kontrahentPriteno.KategoriaZak.ID;
				}
				else
				{
					if (!string.IsNullOrEmpty(kontrahentPriteno.Kategoria?.Kod))
						kategoriaEdit.EditValue = kontrahentPriteno.Kategoria.ID;
				}
				// The suggestion item is hidden whenever the category editor holds a value,
				// including a value left from an earlier contractor.
				if (kategoriaEdit.EditValue != null)
				{
					kategoriaPodpowiedzLayoutItem.HideToCustomization();
				}
			}
			catch
			{
			}
		}
		#endregion

		
	}
}
