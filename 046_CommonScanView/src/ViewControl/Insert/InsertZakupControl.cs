/*
 * Purchase-side insert control that adds four purchase fields to the shared insert form:
 * transaction type, deduction method, and the VAT and PIT special cases. Values come in from a
 * scanned invoice (OnSetScanSource), from an existing FK entry (OnGetDataFromFK) or from
 * counterparty defaults (OnKontrahentChange). They go out through NewFaktura and through
 * OnNewDocument, which builds a RejestrVatInsertItem and writes it with the creator.
 * LoadDataSources binds the lookups and seeds defaults; until a lookup is bound,
 * GetSelectedDataRow finds no row and the handlers return early. Changing the type pushes it into
 * the position rows, and changing the VAT special case splits or adds position rows.
 */
namespace Common.Scan.View.ViewControl.Insert
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Common.Enums;
    using Common.FK.Items;
    using Common.UI;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using Fk.Insert;
    using Fk.Insert.Classes;
    using Fk.Insert.Creators;
    using Fk.Insert.DB.V180;
    using Meltalix.Data.Interfaces;
    using Meltalix.Data.Items;
    using Meltalix.Data.ProgramFkItems;
    using Meltalix.Lang;
    using DalreFen.DaneFaktury;

    public partial class InsertZakupControl : BaseInsertControl
    {
        public InsertZakupControl(FkViewParams p)
          : base(p)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Copies every editor into a new register item, validates it and then creates it. Returns
        /// false when validation fails or when the creator fails; a creator failure also shows an
        /// error box. A missing type throws instead.
        /// </summary>
        protected override bool OnNewDocument(EwidencjaItem ewidencja)
        {
            if (this.rodzajEdit.EditValue == null)
            {
                throw new Exception(MainLang.select_type_transaction);
            }

            RejestrVatInsertCretor cretor = new RejestrVatInsertCretor(this.Insert, context_app);
            RejestrVatInsertItem vatInsertItem = new RejestrVatInsertItem();
            vatInsertItem.EwidencjaID = ewidencja.ID;

            vatInsertItem.Typ = TypRejestru.Zakup;
            vatInsertItem.NumerDokumentu = this.fvatNrEdit.Text;
            vatInsertItem.Opis = this.opisEdit.Text;
            vatInsertItem.Uwagi = this.uwagiEdit.Text;
            vatInsertItem.DataWystawienia = this.dataWystawieniaEdit.DateTime;
            vatInsertItem.Podmiot = this.GetKontrahent();
            vatInsertItem.Kategoria = this.kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass;
            vatInsertItem.OdliczajVatPoZaplaceniu = this.odliczajPoZaplaceniuEdit.Checked;
            vatInsertItem.DataOtrzymania = this.dataOtrzymaniaEdit.DateTime;
            // Both period fields must hold digits; an empty or non-numeric text makes
            // Convert.ToInt32 throw before validation runs.
            vatInsertItem.RokVat = Convert.ToInt32(this.rokRozlEdit.Text);
            vatInsertItem.MiesiacVat = Convert.ToInt32(this.miesiacRozlEdit.Text);
            vatInsertItem.DataZakDostawy = this.dataZakupuEdit.DateTime;
            vatInsertItem.Termin = this.terminEdit.DateTime;
            vatInsertItem.TerminCheck = this.terminCheck.Checked;
            vatInsertItem.NiePodlegaKsiegowaniu = this.niePodlegaKsiegowaniuCheck.Checked;
            vatInsertItem.Rodzaj = this.rodzajEdit.GetSelectedDataRow() as DaneClass;
            // The cast relies on the combo's item order (całkowite, proporcjonalne, bez
            // odliczenia), so index 0, 1 or 2 maps to the matching SposobOdliczenia value;
            // reordering the items changes the mapping.
            vatInsertItem.SposobOdliczenia = (SposobOdliczenia)this.odliczenieEdit.SelectedIndex;
            // Unboxes EditValue directly, so it must hold an integer; LoadDataSources seeds both
            // special-case editors with 0 for this.
            vatInsertItem.PrzypadekSzczegolny = (PrzypadekSzczegolny)przypadekSzczEdit.EditValue;
            vatInsertItem.PrzypadekSzczegolnyPit = (PrzypadekSzczegolnyPit)przypadekSzczPitEdit.EditValue;
            vatInsertItem.Waluta = this.walutaEdit.Text;
            vatInsertItem.VatRozliczanyPrzezUslugobiorce = this.vatRozlPrzezUslugobiorceCheck.Checked;
            vatInsertItem.TransakcjaVat = ewidencja.TransakcjaVat;
            // Builds a new list, but it holds the same PozycjaVat objects that are bound to the
            // grid.
            vatInsertItem.Pozycje = this.pozycjaVatBindingSource.List.Cast<PozycjaVat>().ToList();

            vatInsertItem.KodyJpkVat = this.kodyJpkInput.SelectedKodyJpk;
            vatInsertItem.OznaczenieDokumentu = this.oznaczenieLookUpEdit.EditValue?.ToString();

            if (!this.DocumentValid(vatInsertItem))
            {
                return false;
            }
            // The payment date is attached only after validation, and only when
            // deduct-after-payment is checked; otherwise the item keeps its default.
            if (this.odliczajPoZaplaceniuEdit.Checked)
            {
                vatInsertItem.DataZaplaty = this.dataZaplatyEdit.DateTime;
            }

            this.KorektaVoid(vatInsertItem);
            if (cretor.Create(vatInsertItem))
            {
                id_wpis = cretor.ReturnObject.ToString();
                data_faktury = dataWystawieniaEdit.DateTime;
                // Maps a purchase register ID to a linked sales register ID. For example, saving
                // into register 13 also creates a sales entry in register 9.
                Dictionary<int, int> ewPowiazane = new Dictionary<int, int>()
                {
                    { 13, 9 },
                    { 6, 7 }
                };

                if (ewPowiazane.ContainsKey(ewidencja.ID))
                {
                    // The copy is retargeted as a sales entry: its register and VAT transaction
                    // come from the sales register, the payment date and type are cleared, and
                    // every position's RodzajID becomes 0.
                    RejestrVatInsertItem p = (RejestrVatInsertItem)vatInsertItem.Clone();
                    // The purchase entry has already been created at this point, so this exception
                    // is raised after that write.
                    EwidencjaItem eve = ((InsertClass)program).EwidencjeSprzedaz.FirstOrDefault(q => q.ID == ewPowiazane[ewidencja.ID])
                        ?? throw new Exception(MainLang.error_no_get_sales_retrieve);

                    p.EwidencjaID = eve.ID;
                    p.TransakcjaVat = eve.TransakcjaVat;
                    p.Typ = TypRejestru.Sprzedaz;
                    p.DataZaplaty = null;
                    p.Rodzaj = null;
                    p.Pozycje.ForEach(x => x.RodzajID = 0);
                    cretor.Create(p);
                    string id_wpis_2 = cretor.ReturnObject.ToString();
                    // Links are added in both directions so each entry references the other.
                    cretor.DodajPowiazania(id_wpis, id_wpis_2);
                    cretor.DodajPowiazania(id_wpis_2, id_wpis);
                }

                return true;
            }

            // Without an error source, only the creator's error is shown; otherwise the source is
            // wrapped in an exception and shown with it.
            if (string.IsNullOrEmpty(cretor.ErrorSource))
            {
                CommonDialogs.MessageBoxError(cretor.Error);
            }
            else
            {
                CommonDialogs.MessageBoxError(new Exception(cretor.ErrorSource), cretor.Error);
            }

            return false;
        }

        /// <summary>
        /// Restores the purchase fields from a scanned invoice. Null fields leave their editor
        /// unchanged, except the deduction method, which falls back to index 0. Setting EditValue
        /// also runs the change handlers.
        /// </summary>
        protected override void OnSetScanSource(Faktura f)
        {
            if (f.RodzajId != null)
            {
                this.rodzajEdit.EditValue = Convert.ToInt32(f.RodzajId);
            }
            if (f.Odliczenia != null)
            {
                this.odliczenieEdit.Text = f.Odliczenia.ToString();
            }
            else
            {
                this.odliczenieEdit.SelectedIndex = 0;
            }
            if (f.PrzypadekSzczegolny != null)
            {
                this.przypadekSzczEdit.EditValue = Convert.ToInt32(f.PrzypadekSzczegolny);
            }
            // The PIT special case is kept in Items under the editor's Name, the same key that
            // NewFaktura writes.
            var pit = f.Items.FirstOrDefault(q => q.Name == this.przypadekSzczPitEdit.Name);
            if (pit != null)
            {
                // Unboxes pit.Item, so it must hold an int.
                przypadekSzczPitEdit.EditValue = (int)pit.Item;
            }
        }

        /// <summary>
        /// A scanned position takes the currently selected type; with no type selected, its
        /// RodzajID stays unchanged.
        /// </summary>
        protected override void OnSetScanSourcePoz(PozycjaVat poz)
        {
            if (this.rodzajEdit.GetSelectedDataRow() is DaneClass selectedDataRow)
            {
                poz.RodzajID = selectedDataRow.Wartosc;
            }
        }

        protected override void OnAddPozycje(PozycjaVat p)
        {
            if (this.rodzajEdit.GetSelectedDataRow() is DaneClass selectedDataRow)
            {
                p.RodzajID = selectedDataRow.Wartosc;
            }
        }

        /// <summary>
        /// Binds every lookup and seeds the defaults: register ID 2 and special case 0 for both VAT
        /// and PIT. ForceInitialize runs before each EditValue assignment so the lookup can resolve
        /// the value against its new source.
        /// </summary>
        public override void LoadDataSources()
        {
            base.LoadDataSources();
            this.ewidencjaEdit.Properties.DataSource = Insert.EwidencjeZakup;
            ewidencjaEdit.Properties.ForceInitialize();
            this.ewidencjaEdit.EditValue = 2;
            this.SetRodzajItemSource(this.Insert.RodzajPozycjeZakup);
            this.rodzajEdit.Properties.DataSource = Insert.Rodzaj;
            this.rodzajEdit.Properties.ForceInitialize();
            this.przypadekSzczEdit.Properties.DataSource = Insert.PrzypadkiSzczegiolne;
            this.przypadekSzczEdit.Properties.ForceInitialize();
            this.przypadekSzczEdit.EditValue = 0;
            this.przypadekSzczPitEdit.Properties.DataSource = Insert.PrzypadkiSzczegolnePit;
            this.przypadekSzczPitEdit.Properties.ForceInitialize();
            this.przypadekSzczPitEdit.EditValue = 0;

            //dotyczy pozycji vat
            List<KodJPKVatItem> kodyJpk = Insert.GetKodyJpkByType(JpkKodRodzaj.StandardowyVat, TypRejestru.Zakup);
            // Position codes combine standard and exempt purchase codes into one list. The
            // document designation uses only Oznaczenie codes.
            kodyJpk.AddRange(Insert.GetKodyJpkByType(JpkKodRodzaj.ZwolnionyVat, TypRejestru.Zakup));
            kodyJpkInput.SetKodyJpkSource(kodyJpk);

            //dotyczy dokumentu vat
            this.oznaczenieLookUpEdit.Properties.DataSource = Insert.GetKodyJpkByType(JpkKodRodzaj.Oznaczenie, TypRejestru.Zakup);
        }

        protected override void OnGetDataFromFK(vat__EwidVAT rVat)
        {
            // Reads .Value without a HasValue check, so an entry with no purchase type throws
            // InvalidOperationException. The deduction method, by contrast, is applied only when
            // present.
            this.rodzajEdit.EditValue = rVat.ev_RodzajZakupu.Value;
            if (rVat.ev_SposobOdliczania.HasValue)
            {
                this.odliczenieEdit.SelectedIndex = rVat.ev_SposobOdliczania.Value;
            }
            this.przypadekSzczEdit.EditValue = rVat.ev_MalyPojazd;
        }

        /// <summary>
        /// Appends the type message to msg and clears check when the type editor shows no text. It
        /// tests the displayed Text, not EditValue.
        /// </summary>
        protected override void OnCheckForm(ref string msg, ref bool check)
        {
            if (string.IsNullOrEmpty(this.rodzajEdit.Text))
            {
                msg = msg + MainLang.select_type_transaction;
                check = false;
            }
        }

        /// <summary>
        /// A type whose Wartosc is 0 unlocks the per-row type column. Any other value locks the
        /// column and overwrites every position, so choosing type 3 sets RodzajID = 3 on all rows.
        /// RefreshData then makes the grid show the new values.
        /// </summary>
        private void RodzajEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!(this.rodzajEdit.GetSelectedDataRow() is DaneClass selectedDataRow))
            {
                return;
            }

            if (selectedDataRow.Wartosc == 0)
            {
                this.SetRodzajColumnReadOnly(false);
            }
            else
            {
                this.SetRodzajColumnReadOnly(true);
                foreach (object current in this.pozycjaVatBindingSource.List)
                {
                    ((PozycjaVat)current).RodzajID = selectedDataRow.Wartosc;
                }
            }
            this.pozycjeView.RefreshData();
        }

        /// <summary>
        /// Reshapes the positions to fit the chosen VAT special case; cases not listed change
        /// nothing.
        /// </summary>
        private void PrzypadekSzczEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!(this.przypadekSzczEdit.GetSelectedDataRow() is DaneClass selectedDataRow))
            {
                return;
            }

            switch ((PrzypadekSzczegolny)selectedDataRow.Wartosc)
            {
                case PrzypadekSzczegolny.Reprezentacyjny:
                case PrzypadekSzczegolny.UsługiReprezentacji:
                    // The rates 8 and 23 are handled independently, so only the rates present in
                    // the grid are split.
                    List<string> strList = new List<string>();
                    strList.Add(8.ToString());
                    strList.Add(23.ToString());

                    foreach (string s in strList)
                    {
                        // A negative result means no row has this rate.
                        int rowFromDataSourceByStawka = this.GetRowFromDataSourceByStawka(s);
                        if (rowFromDataSourceByStawka >= 0)
                        {
                            this.pozycjeView.FocusedRowHandle = rowFromDataSourceByStawka;
                            this.DividePozycja();
                        }
                    }
                    break;

                // Fuel adds one NPO-rate row, unless one already exists, and switches the
                // deduction method to index 2 (bez odliczenia).
                case PrzypadekSzczegolny.Paliwo:
                    if (this.GetRowFromDataSourceByStawka("NPO") > -1)
                    {
                        return;
                    }
                    this.AddPozycja();
                    // Relies on AddPozycja having appended the new row as the last row.
                    PozycjaVat pozycjaVat = this.pozycjeView.GetRow(this.pozycjeView.RowCount - 1) as PozycjaVat;
                    StawkaVat stawkaVat = this.Insert.NazwyStawekVat.FirstOrDefault(p => p.Nazwa.ToUpper() == "NPO");
                    // When no NPO rate is defined, the new row keeps its default rate.
                    if (stawkaVat != null)
                    {
                        pozycjaVat.IdStawka = stawkaVat.ID;
                    }
                    this.odliczenieEdit.SelectedIndex = 2;
                    break;

                case PrzypadekSzczegolny.UsługiWPublicznejTelewizji:
                    // Only a 23-rate row is split, with DividePozycja given 60; when no such row
                    // exists nothing changes.
                    int rowFromDataSourceByStawka2 = this.GetRowFromDataSourceByStawka((23).ToString());
                    if (rowFromDataSourceByStawka2 < 0)
                    {
                        return;
                    }
                    this.pozycjeView.FocusedRowHandle = rowFromDataSourceByStawka2;
                    this.DividePozycja(60);
                    break;
            }
        }

        /// <summary>
        /// Adds layoutControlGroup5, which holds the type, deduction and special-case editors, to
        /// the base read-only handling.
        /// </summary>
        public override void SetReadOnly()
        {
            base.SetReadOnly();
            LayoutControlGroup[] list = new LayoutControlGroup[]
            {
                this.layoutControlGroup5
            };
            this.SetReadOnly2(list);
        }

        protected override void OnData1Changed()
        {
        }

        protected override void OnData2Changed()
        {
        }

        /// <summary>
        /// Mirrors OnSetScanSource. The type and the VAT special case are stored only when a lookup
        /// row is selected, while the deduction method is always stored as the combo index.
        /// </summary>
        protected override Faktura NewFaktura()
        {
            Faktura faktura = base.NewFaktura();
            if (this.rodzajEdit.GetSelectedDataRow() is DaneClass selectedDataRow)
            {
                faktura.RodzajId = selectedDataRow.Wartosc;
            }
            faktura.Odliczenia = this.odliczenieEdit.SelectedIndex;
            if (this.przypadekSzczEdit.GetSelectedDataRow() is DaneClass przypadekRow)
            {
                faktura.PrzypadekSzczegolny = przypadekRow.Wartosc;
            }
            if (this.przypadekSzczPitEdit.GetSelectedDataRow() is DaneClass przypadekPitRow)
            {
                // The PIT case is stored as a named item because Faktura is given no dedicated
                // field for it here.
                faktura.Items.Add(new ValuesItems { Name = przypadekSzczPitEdit.Name, Item = przypadekPitRow.Wartosc });
            }
            return faktura;
        }

        /// <summary>
        /// Base handling runs first, then each counterparty default overrides only the fields it
        /// has a value for. Setting the type or the VAT special case also runs their change
        /// handlers, which update the positions.
        /// </summary>
        protected override void OnKontrahentChange(KontrahentDaneInsert di)
        {
            base.OnKontrahentChange(di);
            if (di.Odliczenie.HasValue)
            {
                this.odliczenieEdit.SelectedIndex = di.Odliczenie.Value;
            }
            if (di.PrzypadekSzczegVAT.HasValue)
            {
                this.przypadekSzczEdit.EditValue = di.PrzypadekSzczegVAT.Value;
            }
            if (di.Rodzaj.HasValue)
            {
                this.rodzajEdit.EditValue = di.Rodzaj.Value;
            }
        }
    }
}
