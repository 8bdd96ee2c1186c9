/*
 * Provides the purchase-side entry form for the VAT register, built on a shared base insert
 * control. It adds editors for purchase kind, deduction method and the VAT and PIT special cases.
 * LoadDataSources binds the lookups first. Scan data, contractor defaults and stored register rows
 * then fill the editors, and NewFaktura writes the same values back for the scan round trip.
 * OnNewDocument builds a RejestrVatInsertItem from the form, optionally with account postings, and
 * passes it to DekretInsertCretor. For two register IDs it also creates a mirror sales entry and
 * links the two entries in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.FK.Items;
using Common.Scan.Classes;
using Common.UI;
using Common.Enums;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Fk.Insert;
using Fk.Insert.Classes;
using DalreFen.DaneFaktury;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using V180 = Fk.Insert.DB.V180;

namespace Common.Scan.View.ViewControl.Insert.Dekret
{
	public class InsertDekretZakupControl : BaseInsertDekretControl
	{
		#region designer
		
		private System.ComponentModel.IContainer components;
		private LayoutControl layoutControl2;
		private LayoutControlGroup layoutControlGroup11;
		private LayoutControlItem layoutControlItem1;
		private LookUpEdit rodzajEdit;
		private ComboBoxEdit odliczenieEdit;
		private LayoutControlItem layoutControlItem2;
		private LookUpEdit przypadekSzczEdit;
		private LayoutControlItem layoutControlItem3;
		private LookUpEdit przypadekSzczPitEdit;
		private LayoutControlItem layoutControlItem4;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit kontaLookUpEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit kwotaPlnTextEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit kwotaWalutaTextEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit opisTextEdit;
		#endregion
		
		public InsertDekretZakupControl(FkViewParams p) : base(p)
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Returns true only when the creator saves the entry. It throws when no purchase kind is
		/// chosen, and returns false when DocumentValid rejects the item or when creation fails, in
		/// which case the error is shown.
		/// </summary>
		protected override bool OnNewDocument(EwidencjaItem ewidencja)
		{
			#region validation
			if (rodzajEdit.EditValue == null)
				throw new Exception(Meltalix.Lang.MainLang.select_type_transaction);
			#endregion
			
			// The two special-case casts unbox EditValue, so both editors must hold an int.
			// LoadDataSources sets them to 0; a null EditValue would make the cast throw.
			RejestrVatInsertItem rej = new RejestrVatInsertItem
				{
					EwidencjaID = ewidencja.ID,
					
					Typ = TypRejestru.Zakup,
					NumerDokumentu = fvatNrEdit.Text,
					Opis = opisEdit.Text,
					Uwagi = uwagiEdit.Text,
					DataWystawienia = dataWystawieniaEdit.DateTime,
					Podmiot = this.GetKontrahent(),
					Kategoria = kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass,
					OdliczajVatPoZaplaceniu = odliczajPoZaplaceniuEdit.Checked,
					DataOtrzymania = dataOtrzymaniaEdit.DateTime,
					RokVat = Convert.ToInt32(rokRozlEdit.Text),
					MiesiacVat = Convert.ToInt32(miesiacRozlEdit.Text),
					DataZakDostawy = dataZakupuEdit.DateTime,
					Termin = terminEdit.DateTime,
					TerminCheck = terminCheck.Checked,
					NiePodlegaKsiegowaniu = niePodlegaKsiegowaniuCheck.Checked,

					Rodzaj = rodzajEdit.GetSelectedDataRow() as DaneClass,
					SposobOdliczenia = (SposobOdliczenia)odliczenieEdit.SelectedIndex,
					PrzypadekSzczegolny = (PrzypadekSzczegolny)przypadekSzczEdit.EditValue,
					PrzypadekSzczegolnyPit = (PrzypadekSzczegolnyPit)przypadekSzczPitEdit.EditValue,

					Waluta = walutaEdit.Text,
					DataKursu = dataKursyEdit.DateTime,
					KursWaluty = kurs,
					VatRozliczanyPrzezUslugobiorce = vatRozlPrzezUslugobiorceCheck.Checked,
					TransakcjaVat = ewidencja.TransakcjaVat,

					Pozycje = pozycjaVatBindingSource.List.Cast<PozycjaVat>().ToList(),

					KodyJpkVat = kodyJpkInput.SelectedKodyJpk,
					OznaczenieDokumentu = oznaczenieLookUpEdit.EditValue?.ToString(),
					Dekretuj = dekretCheckEdit.Checked
				};

			if (rej.Dekretuj)
			{
				rej.PozycjeKontowe = kontoItemBindingSource.List.Cast<KontoItem>().ToList();
			
				// First throws when no decree type's Symbol equals the selected combo item, for
				// example when nothing is selected.
				TypDekretu typ = this.Insert.TypyDekretow.First(x => x.Symbol.Equals(this.typDekretuComboBoxEdit1.SelectedItem));
				
				rej.DekretTyp = typ;
				rej.KontrolaBilansowania = KontrolaBilansowania;
				rej.DataDekretacji = this.dataDekretacjiEdit.DateTime;
			}

			// Validation runs after the postings and decree settings are attached, so it checks
			// them too.
			if (!DocumentValid(rej)) return false;
			
			// The payment date is sent only for deduct-after-payment entries; otherwise the item's
			// default is kept.
			if (odliczajPoZaplaceniuEdit.Checked)
				rej.DataZaplaty = dataZaplatyEdit.DateTime;
			

			this.KorektaVoid(rej);
			
			Fk.Insert.Creators.DekretInsertCretor c =
				new Fk.Insert.Creators.DekretInsertCretor(this.Insert, context_app);
			// On success, ReturnObject holds the new entry's id, which is kept in id_wpis for
			// linking.
			if (c.Create(rej))
			{
				id_wpis = c.ReturnObject.ToString();
				data_faktury = this.dataWystawieniaEdit.DateTime;
				
				// Maps a purchase register ID to the sales register that gets a mirror entry:
				// register 13 pairs with 9, and 6 with 7.
				Dictionary<int, int> ewPowiazane =
					new Dictionary<int, int>
						{
							{13, 9},
							{6, 7}
						};
				
				if (ewPowiazane.ContainsKey(ewidencja.ID))
				{
					// The clone keeps the edits below from changing rej. The mirror becomes a
					// sales entry with no payment date and no postings.
					RejestrVatInsertItem r2 = (RejestrVatInsertItem) rej.Clone();
					EwidencjaItem e2 = ((InsertClass) program).EwidencjeSprzedaz
						             .FirstOrDefault(q => q.ID == ewPowiazane[ewidencja.ID])
					                   ?? throw new Exception(Meltalix.Lang.MainLang.error_no_get_sales_retrieve);

					r2.EwidencjaID = e2.ID;
					r2.TransakcjaVat = e2.TransakcjaVat;
					r2.Typ = TypRejestru.Sprzedaz;
					r2.DataZaplaty = null;
					r2.Dekretuj = false;
					
					c.Create(r2);
					string id_wpis2 = c.ReturnObject.ToString();
					
					// The link is stored in both directions so each entry points to the other.
					c.DodajPowiazania(id_wpis, id_wpis2);
					c.DodajPowiazania(id_wpis2, id_wpis);
				}
				
				return true;
			}
			
			// When ErrorSource is set, it is shown alongside the error message.
			if (string.IsNullOrEmpty(c.ErrorSource))
				CommonDialogs.MessageBoxError(c.Error);
			else
				CommonDialogs.MessageBoxError(new Exception(c.ErrorSource), c.Error);

			return false;
		}

		/// <summary>
		/// Restores the values that NewFaktura stored, then refills the decree type list.
		/// </summary>
		protected override void OnSetScanSource(Faktura f)
		{
			if (f.RodzajId != null)
				rodzajEdit.EditValue = Convert.ToInt32(f.RodzajId);
			
			if (f.Odliczenia != null)
				odliczenieEdit.Text = f.Odliczenia.ToString();
			else
				odliczenieEdit.SelectedIndex = 0;

			if (f.PrzypadekSzczegolny != null)
				przypadekSzczEdit.EditValue = Convert.ToInt32(f.PrzypadekSzczegolny);
			
			// Reads the PIT special case from the Items entry keyed by the editor's Name, as
			// written in NewFaktura.
			ValuesItems r = f.Items.FirstOrDefault(q => q.Name == przypadekSzczPitEdit.Name);
			if (r != null)
				przypadekSzczPitEdit.EditValue = (int) r.Item;
			
			// dekretacja
			typDekretuComboBoxEdit1.Properties.Items.Clear();
			// GetValueOrDefault turns a null TypEwidencji into 0, so those types are left out.
			foreach (TypDekretu typ in this.Insert.TypyDekretow.Where(x => x.TypEwidencji.GetValueOrDefault() == 2))
				typDekretuComboBoxEdit1.Properties.Items.Add(typ.Symbol);
		}		

		/// <summary>
		/// Positions inherit the header's purchase kind; when no kind is selected, the position is
		/// left unchanged.
		/// </summary>
		protected override void OnSetScanSourcePoz(PozycjaVat poz)
		{
			if (rodzajEdit.GetSelectedDataRow() is DaneClass rodzaj)
				poz.RodzajID = rodzaj.Wartosc;
		}

		protected override void OnAddPozycje(PozycjaVat p)
		{
			if (rodzajEdit.GetSelectedDataRow() is DaneClass rodzaj)
				p.RodzajID = rodzaj.Wartosc;
		}
		
		/// <summary>
		/// ForceInitialize runs before each EditValue assignment so the value resolves against the
		/// new data source.
		/// </summary>
		public override void LoadDataSources()
		{
			base.LoadDataSources();
			
			ewidencjaEdit.Properties.DataSource = this.Insert.EwidencjeZakup;
			ewidencjaEdit.Properties.ForceInitialize();
			ewidencjaEdit.EditValue = 2;
			
			this.SetRodzajItemSource(this.Insert.RodzajPozycjeZakup);
			this.rodzajEdit.Properties.DataSource = this.Insert.Rodzaj;
			this.rodzajEdit.Properties.ForceInitialize();
			
			this.przypadekSzczEdit.Properties.DataSource = this.Insert.PrzypadkiSzczegiolne;
			this.przypadekSzczEdit.Properties.ForceInitialize();
			// The 0 defaults here make the enum casts in OnNewDocument work before the user picks
			// anything.
			this.przypadekSzczEdit.EditValue = 0;

			this.przypadekSzczPitEdit.Properties.DataSource = this.Insert.PrzypadkiSzczegolnePit;
			this.przypadekSzczPitEdit.Properties.ForceInitialize();
			this.przypadekSzczPitEdit.EditValue = 0;
			
			List<KodJPKVatItem> kodyJpk = this.Insert
				                              .GetKodyJpkByType(JpkKodRodzaj.RVAT, TypRejestru.Zakup);
			// The code list combines the RVAT and RVATZ purchase codes.
			kodyJpk.AddRange(this.Insert.GetKodyJpkByType(JpkKodRodzaj.RVATZ, TypRejestru.Zakup));
			kodyJpkInput.SetKodyJpkSource(kodyJpk);
			
			oznaczenieLookUpEdit.Properties.DataSource = this.Insert.GetKodyJpkByType(JpkKodRodzaj.RKO, TypRejestru.Zakup);
		}

		protected override void OnGetDataFromFK(V180.vat__EwidVAT rVat)
		{
			// .Value throws when ev_RodzajZakupu is null; the deduction method is applied only
			// when one is present.
			this.rodzajEdit.EditValue = rVat.ev_RodzajZakupu.Value;
			if (rVat.ev_SposobOdliczania.HasValue)
				odliczenieEdit.SelectedIndex = rVat.ev_SposobOdliczania.Value;
		}

		/// <summary>
		/// Appends to the shared message and clears check, so the base can collect several
		/// failures.
		/// </summary>
		protected override void OnCheckForm(ref string msg, ref bool check)
		{
			if (string.IsNullOrEmpty(this.rodzajEdit.Text))
			{
				msg += Meltalix.Lang.MainLang.select_type_transaction;
				check = false;
			}
		}

		/// <summary>
		/// A kind with Wartosc 0 unlocks the grid column so each row chooses its own kind. Any
		/// other kind locks the column and overwrites every position's RodzajID. RefreshData then
		/// redraws the edited rows.
		/// </summary>
		private void RodzajEdit_EditValueChanged(object sender, EventArgs e)
		{
			
			if (rodzajEdit.GetSelectedDataRow() is DaneClass daneClass)
			{
				if (daneClass.Wartosc == 0)
				{
					SetRodzajColumnReadOnly(false);
				}
				else
				{
					SetRodzajColumnReadOnly(true);
					foreach (PozycjaVat poz in pozycjaVatBindingSource.List)
						poz.RodzajID = daneClass.Wartosc;
				}
				pozycjeView.RefreshData();
			}
		}
		
		private void PrzypadekSzczEdit_EditValueChanged(object sender, EventArgs e)
		{
			if (!(this.przypadekSzczEdit.GetSelectedDataRow() is DaneClass daneClass))
				return;
			
			// Marza and RolnictwoTuszki split the 8 and 23 rate rows. NiePodlegaOpodatkowaniu adds
			// one NPO row and selects index 2, "bez odliczenia". TransportLotniczyMorski splits
			// the 23 rate row with 60.
			switch ((PrzypadekSzczegolny) daneClass.Wartosc)
			{
				case PrzypadekSzczegolny.Marza:
				case PrzypadekSzczegolny.RolnictwoTuszki:
					var lst = new List<string> {"8", "23"};
					foreach (string s in lst)
					{
						int r = GetRowFromDataSourceByStawka(s);
						if (r < 0) continue;
						
						// DividePozycja works on the focused row, so focus must move first.
						this.pozycjeView.FocusedRowHandle = r;
						this.DividePozycja();								
					}
					break;
				case PrzypadekSzczegolny.NiePodlegaOpodatkowaniu:
					// This check prevents a second NPO row when the case is selected again.
					if (GetRowFromDataSourceByStawka("NPO") > -1) return;

					AddPozycja();
					// The row added by AddPozycja is taken to be the last one. Its rate is set
					// only when a rate named NPO exists, compared in upper case.
					if (this.pozycjeView.GetRow(this.pozycjeView.RowCount - 1) is PozycjaVat p)
					{
						StawkaVat sv =
							this.Insert.NazwyStawekVat.FirstOrDefault(q => q.Nazwa.ToUpper() == "NPO");
						if (sv != null)
						{
							p.IdStawka = sv.ID;
						}
					}
					this.odliczenieEdit.SelectedIndex = 2;
					break;
				case PrzypadekSzczegolny.TransportLotniczyMorski:
					int r2 = this.GetRowFromDataSourceByStawka("23");
					if (r2 < 0) break;
					
					this.pozycjeView.FocusedRowHandle = r2;
					this.DividePozycja(60);
					break;
			}
		}

		public override void SetReadOnly()
		{
			base.SetReadOnly();
			this.SetReadOnly2(new[]{layoutControlGroup1},
				null, null, null,null);
		}

		protected override void OnData2Changed()
		{
			
		}

		/// <summary>
		/// Stores the kind, the deduction text and both special cases so that OnSetScanSource can
		/// restore them.
		/// </summary>
		protected override Faktura NewFaktura()
		{
			Faktura f = base.NewFaktura();
			if (rodzajEdit.GetSelectedDataRow() is DaneClass rodzaj)
				f.RodzajId = rodzaj.Wartosc;
			
			f.Odliczenia = odliczenieEdit.Text;
			if (przypadekSzczEdit.GetSelectedDataRow() is DaneClass przypadek)
				f.PrzypadekSzczegolny = przypadek.Wartosc;
			
			if (przypadekSzczPitEdit.GetSelectedDataRow() is DaneClass przypadekPit)
				f.Items.Add(new ValuesItems {Name = przypadekSzczPitEdit.Name, Item = przypadekPit.Wartosc});

			return f;
		}

		/// <summary>
		/// Base handling runs first; each contractor default then overrides an editor only when it
		/// has a value.
		/// </summary>
		protected override void OnKontrahentChange(KontrahentDaneInsert di)
		{
			base.OnKontrahentChange(di);

			if (di.Odliczenie.HasValue)
				odliczenieEdit.SelectedIndex = di.Odliczenie.Value;
			if (di.PrzypadekSzczegVAT.HasValue)
				this.przypadekSzczEdit.EditValue = di.PrzypadekSzczegVAT.Value;
			if (di.Rodzaj.HasValue)
				this.rodzajEdit.EditValue = di.Rodzaj.Value;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: four editors in layoutControl2 inside panelControl1, with change
		/// handlers on the kind and VAT special-case editors.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InsertDekretZakupControl));
			this.kontaLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.kwotaPlnTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.kwotaWalutaTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.opisTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.przypadekSzczPitEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.przypadekSzczEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.odliczenieEdit = new DevExpress.XtraEditors.ComboBoxEdit();
			this.rodzajEdit = new DevExpress.XtraEditors.LookUpEdit();
			this.layoutControlGroup11 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
			this.layoutControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.typDekretuComboBoxEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dekretCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kontoItemBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kontaGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kontaView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pozycjeGroupControl)).BeginInit();
			this.pozycjeGroupControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currencyItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stawkaVatItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rodzajItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.daneGroupControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.niePodlegaKsiegowaniuCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opisEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fvatNrEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nrRejEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ewidencjaEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.odliczajPoZaplaceniuEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.miesiacRozlEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rokRozlEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.terminCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dniEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pozycjaVatBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uwagiEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vatRozlPrzezUslugobiorceCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PozycjeVat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.oznaczenieLookUpEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
			this.xtraTabControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kontaLookUpEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kwotaPlnTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kwotaWalutaTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.opisTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.przypadekSzczPitEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.przypadekSzczEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.odliczenieEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rodzajEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl7
			// 
			this.layoutControl7.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2383, 101, 1008, 701);
			this.layoutControl7.Size = new System.Drawing.Size(696, 213);
			this.layoutControl7.Controls.SetChildIndex(this.kontaGrid, 0);
			this.layoutControl7.Controls.SetChildIndex(this.dekretCheckEdit, 0);
			this.layoutControl7.Controls.SetChildIndex(this.typDekretuComboBoxEdit1, 0);
			// 
			// typDekretuComboBoxEdit1
			// 
			this.typDekretuComboBoxEdit1.Location = new System.Drawing.Point(231, 179);
			// 
			// dekretCheckEdit
			// 
			this.dekretCheckEdit.Location = new System.Drawing.Point(6, 179);
			this.dekretCheckEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dekretCheckEdit.Properties.Appearance.Options.UseFont = true;
			this.dekretCheckEdit.Size = new System.Drawing.Size(164, 24);
			// 
			// repositoryItemLookUpEdit1
			// 
			repositoryItemLookUpEdit1.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			repositoryItemLookUpEdit1.Appearance.Options.UseFont = true;
			repositoryItemLookUpEdit1.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			repositoryItemLookUpEdit1.AppearanceDropDown.Options.UseFont = true;
			repositoryItemLookUpEdit1.AppearanceDropDownHeader.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			repositoryItemLookUpEdit1.AppearanceDropDownHeader.Options.UseFont = true;
			repositoryItemLookUpEdit1.AutoHeight = false;
			repositoryItemLookUpEdit1.AutoSearchColumnIndex = 1;
			repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Konto", "Nr konta"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
			repositoryItemLookUpEdit1.DisplayMember = "Konto";
			repositoryItemLookUpEdit1.MaxLength = 50;
			repositoryItemLookUpEdit1.Name = "kontaLookUpEdit";
			repositoryItemLookUpEdit1.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			repositoryItemLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			repositoryItemLookUpEdit1.ValueMember = "Konto";
			// 
			// repositoryItemTextEdit1
			// 
			repositoryItemTextEdit1.AutoHeight = false;
			repositoryItemTextEdit1.DisplayFormat.FormatString = "{0:0.####}";
			repositoryItemTextEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			repositoryItemTextEdit1.EditFormat.FormatString = "{0:0.####}";
			repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			repositoryItemTextEdit1.Name = "kwotaPlnTextEdit";
			// 
			// repositoryItemTextEdit2
			// 
			repositoryItemTextEdit2.AutoHeight = false;
			repositoryItemTextEdit2.DisplayFormat.FormatString = "{0:0.####}";
			repositoryItemTextEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			repositoryItemTextEdit2.EditFormat.FormatString = "{0:0.####}";
			repositoryItemTextEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			repositoryItemTextEdit2.Name = "kwotaWalutaTextEdit";
			// 
			// repositoryItemTextEdit3
			// 
			repositoryItemTextEdit3.AutoHeight = false;
			repositoryItemTextEdit3.MaxLength = 255;
			repositoryItemTextEdit3.Name = "opisTextEdit";
			// 
			// kontaGrid
			// 
			this.kontaGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				repositoryItemLookUpEdit1,
				repositoryItemTextEdit1,
				repositoryItemTextEdit2,
				repositoryItemTextEdit3,
				this.kontaLookUpEdit,
				this.kwotaPlnTextEdit,
				this.kwotaWalutaTextEdit,
				this.opisTextEdit});
			this.kontaGrid.Size = new System.Drawing.Size(684, 167);
			// 
			// kontaView
			// 
			this.kontaView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kontaView.Appearance.FooterPanel.Options.UseFont = true;
			this.kontaView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kontaView.Appearance.HeaderPanel.Options.UseFont = true;
			this.kontaView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kontaView.Appearance.Row.Options.UseFont = true;
			this.kontaView.OptionsDetail.ShowDetailTabs = false;
			this.kontaView.OptionsView.ShowFooter = true;
			this.kontaView.OptionsView.ShowGroupPanel = false;
			// 
			// layoutControl1
			// 
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2845, 68, 789, 566);
			this.layoutControl1.Size = new System.Drawing.Size(710, 836);
			this.layoutControl1.Controls.SetChildIndex(this.daneGroupControl, 0);
			this.layoutControl1.Controls.SetChildIndex(this.xtraTabControl2, 0);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.layoutControlGroup1.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup1.Size = new System.Drawing.Size(710, 836);
			// 
			// pozycjeGroupControl
			// 
			this.pozycjeGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.pozycjeGroupControl.AppearanceCaption.Options.UseFont = true;
			this.pozycjeGroupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("pozycjeGroupControl.CaptionImageOptions.Image")));
			this.pozycjeGroupControl.Size = new System.Drawing.Size(694, 167);
			// 
			// pozycjeGrid
			// 
			gridLevelNode1.RelationName = "PozycjeWaluta";
			this.pozycjeGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
				gridLevelNode1});
			this.pozycjeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.currencyItem,
				this.stawkaVatItem,
				this.rodzajItem});
			this.pozycjeGrid.Size = new System.Drawing.Size(690, 163);
			// 
			// pozycjeView
			// 
			this.pozycjeView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.pozycjeView.Appearance.FooterPanel.Options.UseFont = true;
			this.pozycjeView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.pozycjeView.Appearance.HeaderPanel.Options.UseFont = true;
			this.pozycjeView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.pozycjeView.Appearance.Row.Options.UseFont = true;
			this.pozycjeView.FooterPanelHeight = -1;
			this.pozycjeView.OptionsDetail.DetailMode = DevExpress.XtraGrid.Views.Grid.DetailMode.Embedded;
			this.pozycjeView.OptionsDetail.EnableMasterViewMode = false;
			this.pozycjeView.OptionsView.ShowFooter = true;
			this.pozycjeView.OptionsView.ShowGroupPanel = false;
			// 
			// currencyItem
			// 
			this.currencyItem.Mask.EditMask = "f2";
			this.currencyItem.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.currencyItem.Mask.UseMaskAsDisplayFormat = true;
			// 
			// stawkaVatItem
			// 
			this.stawkaVatItem.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.stawkaVatItem.Appearance.Options.UseFont = true;
			this.stawkaVatItem.Appearance.Options.UseTextOptions = true;
			this.stawkaVatItem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.stawkaVatItem.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
			this.stawkaVatItem.AppearanceDropDown.Options.UseFont = true;
			this.stawkaVatItem.AppearanceDropDown.Options.UseTextOptions = true;
			this.stawkaVatItem.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			// 
			// daneGroupControl
			// 
			this.daneGroupControl.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.daneGroupControl.AppearanceCaption.Options.UseFont = true;
			this.daneGroupControl.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("daneGroupControl.CaptionImageOptions.Image")));
			this.daneGroupControl.Size = new System.Drawing.Size(702, 314);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.layoutControl2);
			this.panelControl1.Size = new System.Drawing.Size(688, 121);
			// 
			// niePodlegaKsiegowaniuCheck
			// 
			this.niePodlegaKsiegowaniuCheck.Location = new System.Drawing.Point(485, 42);
			this.niePodlegaKsiegowaniuCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.niePodlegaKsiegowaniuCheck.Properties.Appearance.Options.UseFont = true;
			this.niePodlegaKsiegowaniuCheck.Size = new System.Drawing.Size(211, 22);
			// 
			// opisEdit
			// 
			this.opisEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.opisEdit.Properties.Appearance.Options.UseFont = true;
			this.opisEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.opisEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.opisEdit.Size = new System.Drawing.Size(397, 32);
			// 
			// fvatNrEdit
			// 
			this.fvatNrEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.fvatNrEdit.Properties.Appearance.Options.UseFont = true;
			this.fvatNrEdit.Size = new System.Drawing.Size(309, 32);
			// 
			// nrRejEdit
			// 
			this.nrRejEdit.Location = new System.Drawing.Point(565, 5);
			this.nrRejEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.nrRejEdit.Properties.Appearance.Options.UseFont = true;
			this.nrRejEdit.Size = new System.Drawing.Size(128, 32);
			// 
			// kategoriaEdit
			// 
			this.kategoriaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.kategoriaEdit.Properties.Appearance.Options.UseFont = true;
			this.kategoriaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.kategoriaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.kategoriaEdit.Size = new System.Drawing.Size(173, 32);
			// 
			// ewidencjaEdit
			// 
			this.ewidencjaEdit.Location = new System.Drawing.Point(317, 43);
			this.ewidencjaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.ewidencjaEdit.Properties.Appearance.Options.UseFont = true;
			this.ewidencjaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.ewidencjaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.ewidencjaEdit.Size = new System.Drawing.Size(200, 32);
			// 
			// dataOtrzymaniaEdit
			// 
			this.dataOtrzymaniaEdit.EditValue = null;
			this.dataOtrzymaniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.dataOtrzymaniaEdit.Properties.Appearance.Options.UseFont = true;
			this.dataOtrzymaniaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataOtrzymaniaEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
			this.dataOtrzymaniaEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
			this.dataOtrzymaniaEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
			this.dataOtrzymaniaEdit.Size = new System.Drawing.Size(130, 32);
			// 
			// dataWystawieniaEdit
			// 
			this.dataWystawieniaEdit.EditValue = null;
			this.dataWystawieniaEdit.Location = new System.Drawing.Point(354, 3);
			this.dataWystawieniaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.dataWystawieniaEdit.Properties.Appearance.Options.UseFont = true;
			this.dataWystawieniaEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataWystawieniaEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
			this.dataWystawieniaEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
			this.dataWystawieniaEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
			this.dataWystawieniaEdit.Size = new System.Drawing.Size(133, 32);
			// 
			// dataZakupuEdit
			// 
			this.dataZakupuEdit.EditValue = null;
			this.dataZakupuEdit.Location = new System.Drawing.Point(571, 3);
			this.dataZakupuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.dataZakupuEdit.Properties.Appearance.Options.UseFont = true;
			this.dataZakupuEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataZakupuEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
			this.dataZakupuEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
			this.dataZakupuEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
			this.dataZakupuEdit.Size = new System.Drawing.Size(124, 32);
			// 
			// odliczajPoZaplaceniuEdit
			// 
			this.odliczajPoZaplaceniuEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.odliczajPoZaplaceniuEdit.Properties.Appearance.Options.UseFont = true;
			// 
			// miesiacRozlEdit
			// 
			this.miesiacRozlEdit.Location = new System.Drawing.Point(535, 37);
			this.miesiacRozlEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.miesiacRozlEdit.Properties.Appearance.Options.UseFont = true;
			this.miesiacRozlEdit.Properties.MaskSettings.Set("mask", "N00");
			this.miesiacRozlEdit.Size = new System.Drawing.Size(84, 32);
			// 
			// rokRozlEdit
			// 
			this.rokRozlEdit.Location = new System.Drawing.Point(621, 37);
			this.rokRozlEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.rokRozlEdit.Properties.Appearance.Options.UseFont = true;
			this.rokRozlEdit.Properties.MaskSettings.Set("mask", "f0");
			this.rokRozlEdit.Properties.MaskSettings.Set("showPlaceholders", false);
			this.rokRozlEdit.Size = new System.Drawing.Size(74, 32);
			// 
			// dataZaplatyEdit
			// 
			this.dataZaplatyEdit.EditValue = null;
			this.dataZaplatyEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.dataZaplatyEdit.Properties.Appearance.Options.UseFont = true;
			this.dataZaplatyEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataZaplatyEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
			this.dataZaplatyEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
			this.dataZaplatyEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
			this.dataZaplatyEdit.Size = new System.Drawing.Size(108, 32);
			// 
			// terminEdit
			// 
			this.terminEdit.EditValue = null;
			this.terminEdit.Location = new System.Drawing.Point(207, 73);
			this.terminEdit.Properties.Appearance.Font = new System.Drawing.Font("Ubuntu", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.terminEdit.Properties.Appearance.Options.UseFont = true;
			this.terminEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.terminEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
			this.terminEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
			this.terminEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
			this.terminEdit.Size = new System.Drawing.Size(113, 34);
			// 
			// terminCheck
			// 
			this.terminCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.terminCheck.Properties.Appearance.Options.UseFont = true;
			this.terminCheck.Size = new System.Drawing.Size(82, 22);
			// 
			// dniEdit
			// 
			this.dniEdit.Location = new System.Drawing.Point(87, 74);
			this.dniEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.dniEdit.Properties.Appearance.Options.UseFont = true;
			this.dniEdit.Properties.MaskSettings.Set("mask", "f0");
			this.dniEdit.Size = new System.Drawing.Size(81, 32);
			// 
			// panelControl3
			// 
			this.panelControl3.Location = new System.Drawing.Point(16, 496);
			this.panelControl3.Size = new System.Drawing.Size(678, 324);
			// 
			// uwagiEdit
			// 
			this.uwagiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.uwagiEdit.Properties.Appearance.Options.UseFont = true;
			this.uwagiEdit.Size = new System.Drawing.Size(613, 193);
			// 
			// kursLabel
			// 
			this.kursLabel.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.kursLabel.Appearance.Options.UseFont = true;
			this.kursLabel.Appearance.Options.UseTextOptions = true;
			this.kursLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.kursLabel.Location = new System.Drawing.Point(596, 88);
			this.kursLabel.Size = new System.Drawing.Size(97, 17);
			// 
			// dataKursyEdit
			// 
			this.dataKursyEdit.EditValue = null;
			this.dataKursyEdit.Location = new System.Drawing.Point(578, 43);
			this.dataKursyEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.dataKursyEdit.Properties.Appearance.Options.UseFont = true;
			this.dataKursyEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.dataKursyEdit.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
			this.dataKursyEdit.Properties.MaskSettings.Set("useAdvancingCaret", true);
			this.dataKursyEdit.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
			this.dataKursyEdit.Size = new System.Drawing.Size(115, 32);
			// 
			// walutaEdit
			// 
			this.walutaEdit.Location = new System.Drawing.Point(449, 5);
			this.walutaEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.walutaEdit.Properties.Appearance.Options.UseFont = true;
			this.walutaEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.walutaEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.walutaEdit.Size = new System.Drawing.Size(69, 32);
			// 
			// layoutControlItem32
			// 
			this.layoutControlItem32.Size = new System.Drawing.Size(234, 38);
			// 
			// vatRozlPrzezUslugobiorceCheck
			// 
			this.vatRozlPrzezUslugobiorceCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.vatRozlPrzezUslugobiorceCheck.Properties.Appearance.Options.UseFont = true;
			this.vatRozlPrzezUslugobiorceCheck.Size = new System.Drawing.Size(228, 22);
			// 
			// kontrahentInput
			// 
			this.kontrahentInput.Appearance.Font = new System.Drawing.Font("Ubuntu", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kontrahentInput.Appearance.Options.UseFont = true;
			this.kontrahentInput.Size = new System.Drawing.Size(612, 35);
			// 
			// kodyJpkInput
			// 
			this.kodyJpkInput.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.kodyJpkInput.Appearance.Options.UseFont = true;
			this.kodyJpkInput.Location = new System.Drawing.Point(307, 78);
			this.kodyJpkInput.Size = new System.Drawing.Size(286, 38);
			// 
			// PozycjeVat
			// 
			this.PozycjeVat.Size = new System.Drawing.Size(700, 217);
			// 
			// oznaczenieLookUpEdit
			// 
			this.oznaczenieLookUpEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.oznaczenieLookUpEdit.Properties.Appearance.Options.UseFont = true;
			this.oznaczenieLookUpEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.oznaczenieLookUpEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.oznaczenieLookUpEdit.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.oznaczenieLookUpEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.oznaczenieLookUpEdit.Size = new System.Drawing.Size(100, 32);
			// 
			// xtraTabControl2
			// 
			this.xtraTabControl2.AppearancePage.Header.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.xtraTabControl2.AppearancePage.Header.Options.UseFont = true;
			this.xtraTabControl2.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
			this.xtraTabControl2.AppearancePage.HeaderActive.Options.UseFont = true;
			this.xtraTabControl2.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
			this.xtraTabControl2.AppearancePage.HeaderDisabled.Options.UseFont = true;
			this.xtraTabControl2.Location = new System.Drawing.Point(4, 584);
			this.xtraTabControl2.Size = new System.Drawing.Size(702, 248);
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPage2.ImageOptions.Image")));
			this.xtraTabPage2.Size = new System.Drawing.Size(700, 217);
			// 
			// dataDekretacjiEdit
			// 
			this.dataDekretacjiEdit.EditValue = null;
			this.dataDekretacjiEdit.Location = new System.Drawing.Point(417, 74);
			this.dataDekretacjiEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.dataDekretacjiEdit.Properties.Appearance.Options.UseFont = true;
			this.dataDekretacjiEdit.Size = new System.Drawing.Size(116, 32);
			// 
			// transakcjaVatEdit
			// 
			this.transakcjaVatEdit.Location = new System.Drawing.Point(377, 119);
			this.transakcjaVatEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.transakcjaVatEdit.Properties.Appearance.Options.UseFont = true;
			this.transakcjaVatEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.transakcjaVatEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.transakcjaVatEdit.Size = new System.Drawing.Size(316, 32);
			// 
			// kontaLookUpEdit
			// 
			this.kontaLookUpEdit.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kontaLookUpEdit.Appearance.Options.UseFont = true;
			this.kontaLookUpEdit.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kontaLookUpEdit.AppearanceDropDown.Options.UseFont = true;
			this.kontaLookUpEdit.AppearanceDropDownHeader.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kontaLookUpEdit.AppearanceDropDownHeader.Options.UseFont = true;
			this.kontaLookUpEdit.AutoHeight = false;
			this.kontaLookUpEdit.AutoSearchColumnIndex = 1;
			this.kontaLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.kontaLookUpEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Konto", "Nr konta"),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
			this.kontaLookUpEdit.DisplayMember = "Konto";
			this.kontaLookUpEdit.MaxLength = 50;
			this.kontaLookUpEdit.Name = "kontaLookUpEdit";
			this.kontaLookUpEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
			this.kontaLookUpEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.kontaLookUpEdit.ValueMember = "Konto";
			// 
			// kwotaPlnTextEdit
			// 
			this.kwotaPlnTextEdit.AutoHeight = false;
			this.kwotaPlnTextEdit.DisplayFormat.FormatString = "{0:0.####}";
			this.kwotaPlnTextEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.kwotaPlnTextEdit.EditFormat.FormatString = "{0:0.####}";
			this.kwotaPlnTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.kwotaPlnTextEdit.Name = "kwotaPlnTextEdit";
			// 
			// kwotaWalutaTextEdit
			// 
			this.kwotaWalutaTextEdit.AutoHeight = false;
			this.kwotaWalutaTextEdit.DisplayFormat.FormatString = "{0:0.####}";
			this.kwotaWalutaTextEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.kwotaWalutaTextEdit.EditFormat.FormatString = "{0:0.####}";
			this.kwotaWalutaTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.kwotaWalutaTextEdit.Name = "kwotaWalutaTextEdit";
			// 
			// opisTextEdit
			// 
			this.opisTextEdit.AutoHeight = false;
			this.opisTextEdit.MaxLength = 255;
			this.opisTextEdit.Name = "opisTextEdit";
			// 
			// layoutControl2
			// 
			this.layoutControl2.AutoScroll = false;
			this.layoutControl2.Controls.Add(this.przypadekSzczPitEdit);
			this.layoutControl2.Controls.Add(this.przypadekSzczEdit);
			this.layoutControl2.Controls.Add(this.odliczenieEdit);
			this.layoutControl2.Controls.Add(this.rodzajEdit);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(0, 0);
			this.layoutControl2.Margin = new System.Windows.Forms.Padding(0);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1094, 71, 819, 689);
			this.layoutControl2.Root = this.layoutControlGroup11;
			this.layoutControl2.Size = new System.Drawing.Size(688, 121);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// przypadekSzczPitEdit
			// 
			this.przypadekSzczPitEdit.Location = new System.Drawing.Point(182, 79);
			this.przypadekSzczPitEdit.Name = "przypadekSzczPitEdit";
			this.przypadekSzczPitEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.przypadekSzczPitEdit.Properties.Appearance.Options.UseFont = true;
			this.przypadekSzczPitEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.przypadekSzczPitEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.przypadekSzczPitEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.przypadekSzczPitEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
			this.przypadekSzczPitEdit.Properties.DisplayMember = "Nazwa";
			this.przypadekSzczPitEdit.Properties.ImmediatePopup = true;
			this.przypadekSzczPitEdit.Properties.NullText = "[Przypadek szczególny PIT...]";
			this.przypadekSzczPitEdit.Properties.ShowFooter = false;
			this.przypadekSzczPitEdit.Properties.ShowHeader = false;
			this.przypadekSzczPitEdit.Properties.ValueMember = "Wartosc";
			this.przypadekSzczPitEdit.Size = new System.Drawing.Size(503, 32);
			this.przypadekSzczPitEdit.StyleController = this.layoutControl2;
			this.przypadekSzczPitEdit.TabIndex = 7;
			// 
			// przypadekSzczEdit
			// 
			this.przypadekSzczEdit.Location = new System.Drawing.Point(182, 41);
			this.przypadekSzczEdit.Name = "przypadekSzczEdit";
			this.przypadekSzczEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.przypadekSzczEdit.Properties.Appearance.Options.UseFont = true;
			this.przypadekSzczEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.przypadekSzczEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.przypadekSzczEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.przypadekSzczEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
			this.przypadekSzczEdit.Properties.DisplayMember = "Nazwa";
			this.przypadekSzczEdit.Properties.ImmediatePopup = true;
			this.przypadekSzczEdit.Properties.NullText = "[Przypadek szczególny VAT...]";
			this.przypadekSzczEdit.Properties.ShowFooter = false;
			this.przypadekSzczEdit.Properties.ShowHeader = false;
			this.przypadekSzczEdit.Properties.ValueMember = "Wartosc";
			this.przypadekSzczEdit.Size = new System.Drawing.Size(503, 32);
			this.przypadekSzczEdit.StyleController = this.layoutControl2;
			this.przypadekSzczEdit.TabIndex = 6;
			this.przypadekSzczEdit.EditValueChanged += new System.EventHandler(this.PrzypadekSzczEdit_EditValueChanged);
			// 
			// odliczenieEdit
			// 
			this.odliczenieEdit.EditValue = "całkowite";
			this.odliczenieEdit.Location = new System.Drawing.Point(514, 3);
			this.odliczenieEdit.Name = "odliczenieEdit";
			this.odliczenieEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.odliczenieEdit.Properties.Appearance.Options.UseFont = true;
			this.odliczenieEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.odliczenieEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.odliczenieEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.odliczenieEdit.Properties.Items.AddRange(new object[] {
				"całkowite",
				"proporcjonalne",
				"bez odliczenia"});
			this.odliczenieEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.odliczenieEdit.Size = new System.Drawing.Size(171, 32);
			this.odliczenieEdit.StyleController = this.layoutControl2;
			this.odliczenieEdit.TabIndex = 5;
			// 
			// rodzajEdit
			// 
			this.rodzajEdit.Location = new System.Drawing.Point(182, 3);
			this.rodzajEdit.Name = "rodzajEdit";
			this.rodzajEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.rodzajEdit.Properties.Appearance.Options.UseFont = true;
			this.rodzajEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.rodzajEdit.Properties.AppearanceDropDown.Options.UseFont = true;
			this.rodzajEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.rodzajEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", "Nazwa")});
			this.rodzajEdit.Properties.DisplayMember = "Nazwa";
			this.rodzajEdit.Properties.ImmediatePopup = true;
			this.rodzajEdit.Properties.NullText = "[Wybierz rodzaj]";
			this.rodzajEdit.Properties.ShowFooter = false;
			this.rodzajEdit.Properties.ShowHeader = false;
			this.rodzajEdit.Properties.ValueMember = "Wartosc";
			this.rodzajEdit.Size = new System.Drawing.Size(257, 32);
			this.rodzajEdit.StyleController = this.layoutControl2;
			this.rodzajEdit.TabIndex = 4;
			this.rodzajEdit.EditValueChanged += new System.EventHandler(this.RodzajEdit_EditValueChanged);
			// 
			// layoutControlGroup11
			// 
			this.layoutControlGroup11.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.layoutControlGroup11.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup11.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup11.GroupBordersVisible = false;
			this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
				this.layoutControlItem1,
				this.layoutControlItem2,
				this.layoutControlItem3,
				this.layoutControlItem4});
			this.layoutControlGroup11.Name = "Root";
			this.layoutControlGroup11.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
			this.layoutControlGroup11.Size = new System.Drawing.Size(688, 121);
			this.layoutControlGroup11.Text = "Rodzaje";
			this.layoutControlGroup11.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.rodzajEdit;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(442, 38);
			this.layoutControlItem1.Text = "Rodzaj:";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(163, 18);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.odliczenieEdit;
			this.layoutControlItem2.Location = new System.Drawing.Point(442, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(246, 38);
			this.layoutControlItem2.Text = "Odliczenie:";
			this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(64, 18);
			this.layoutControlItem2.TextToControlDistance = 5;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.przypadekSzczEdit;
			this.layoutControlItem3.CustomizationFormText = "Przypadek szczególny VAT:";
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 38);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(688, 38);
			this.layoutControlItem3.Text = "Przypadek szczególny VAT:";
			this.layoutControlItem3.TextSize = new System.Drawing.Size(163, 18);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.przypadekSzczPitEdit;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 76);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(688, 45);
			this.layoutControlItem4.Text = "Przypadek szczególny PIT:";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(163, 18);
			// 
			// InsertDekretZakupControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "InsertDekretZakupControl";
			this.Size = new System.Drawing.Size(712, 867);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
			this.layoutControl7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.typDekretuComboBoxEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dekretCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kontoItemBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kontaGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kontaView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pozycjeGroupControl)).EndInit();
			this.pozycjeGroupControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pozycjeGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pozycjeView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currencyItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stawkaVatItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rodzajItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.daneGroupControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.niePodlegaKsiegowaniuCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opisEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fvatNrEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nrRejEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kategoriaEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ewidencjaEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataOtrzymaniaEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataZakupuEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.odliczajPoZaplaceniuEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.miesiacRozlEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rokRozlEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataZaplatyEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.terminEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.terminCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dniEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pozycjaVatBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uwagiEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataKursyEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.walutaEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vatRozlPrzezUslugobiorceCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PozycjeVat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.oznaczenieLookUpEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
			this.xtraTabControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataDekretacjiEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transakcjaVatEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kontaLookUpEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kwotaPlnTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.kwotaWalutaTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.opisTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.przypadekSzczPitEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.przypadekSzczEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.odliczenieEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rodzajEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
