/*
 * Builds the posting tab of an invoice-insert control: a grid of KontoItem rows (account, PLN
 * amount, currency amount, side, description) bound through kontoItemBindingSource. When a scan is
 * set, AddKontoItem takes either a posting template from Insert or a default layout, and
 * RefreshKwotyKont then fills the amounts from the VAT lines in pozycjaVatBindingSource. Category,
 * register-entry and counterparty changes rebuild or retarget the rows while dekretCheckEdit is
 * unticked; ticking it enables the grid for manual edits. Before saving, DocumentValid checks each
 * posting row against the chart of accounts and requires debit and credit totals to match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Core;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Common.Scan.Events;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Fk.Insert.Classes;
using Fk.Insert.DB.V180;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using KontoItemType = Fk.Insert.Classes.KontoItemType;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Lang;
using DalreFen.DaneFaktury;

namespace Common.Scan.View.ViewControl.Insert
{
    public partial class BaseInsertDekretControl : BaseInsertControl
    {
		/// <summary>
		/// Calls only InitializeComponent and does not subscribe to kontrahentInput, so
		/// counterparty changes never reach ChangePlanKont on an instance built this way.
		/// </summary>
		public BaseInsertDekretControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Copied from the chosen template in OdczytKontZeSchematu; when default accounts are
		/// generated it keeps its default of 0.
		/// </summary>
		protected int KontrolaBilansowania;

        public BaseInsertDekretControl(FkViewParams p) : base(p)
        {
            InitializeComponent();

            // Both handlers are defined below; the change handler leads to ChangePlanKont, and the
            // create handler refills the account lookup.
            kontrahentInput.KontrahentChangeEventHandler += KontrahentInput_KontrahentChangeEventHandler;
            kontrahentInput.KontrahentCreateEventHandler += KontrahentInput_KontrahentCreateEventHandler;
        }

        protected override void OnContextSet()
        {
            base.OnContextSet();
        }

        /// <summary>
        /// The posting date is read from the receipt-date editor after base.SetScanSource, so it
        /// picks up whatever that call left there. faktura.Kontrahent must be set, because its NIP
        /// is read directly.
        /// </summary>
        public override void SetScanSource(Faktura faktura)
        {
            base.SetScanSource(faktura);
            dataDekretacjiEdit.DateTime = dataOtrzymaniaEdit.DateTime;
            AddKontoItem(faktura.Kontrahent.NIP);
        }

        /// <summary>
        /// Appends rows and does not clear the grid first, so callers that rebuild, such as
        /// ReloadKonta, clear kontoItemBindingSource beforehand. The counterparty lookup decides
        /// which analytic suffixes are used, the register type and the selected category and entry
        /// decide the template, and amounts are filled at the end.
        /// </summary>
        private void AddKontoItem(string nip, string akronim = null)
        {
            KontrahentItem kInfo = null; 
            if (!string.IsNullOrEmpty(nip))
            {
                // A null or empty NIP leaves kInfo null, which means no analytic accounts are
                // looked up below.
                kInfo = (KontrahentItem)Insert.KontrahenciList.FirstOrDefault(x => x.NIP == nip);
            }

            if (!string.IsNullOrEmpty(akronim) && !string.IsNullOrEmpty(akronim))
            {
                // When an akronim is given, this replaces the NIP-only match; if no row has both
                // the NIP and the akronim, kInfo becomes null even though the NIP alone matched.
                kInfo = (KontrahentItem)Insert.KontrahenciList.FirstOrDefault(x => x.NIP == nip && x.Akronim.Equals(akronim));
            }

            Tuple<string, string> kontaAnal = null;
            // The tuple is keyed by counterparty ID. Item1 is used for sales registers and Item2
            // for purchase registers; a missing key leaves kontaAnal null.
            if (kInfo != null) Insert.KontaAnalityczne.TryGetValue(kInfo.ID, out kontaAnal);

            SzablonDekretu schemat = null;
            // A missing category selection yields a null kat_id, and a missing entry selection
            // passes a null ewidencja to GetShematDekret.
            var kat_id = (kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass)?.ID;
            var ewidencja = (ewidencjaEdit.GetSelectedDataRow() as EwidencjaItem);

            // Only purchase and sales registers ask for a template (with 53 and 52 respectively).
            // Any other register type leaves schemat null and falls through to the defaults.
            if (typ_rejestru == TypRejestru.Zakupy)
            {
                schemat = Insert.GetShematDekret(53, kat_id, ewidencja);
            }
            else if (typ_rejestru == TypRejestru.Sprzedaz)
            {
                schemat = Insert.GetShematDekret(52, kat_id, ewidencja);
            }

            if (schemat == null)
            {
                GenerujDomyslneKonta(kontaAnal);
            }
            else
            {
                OdczytKontZeSchematu(schemat, kontaAnal);
            }

            // Fills the amounts of typed rows from the current VAT lines. ForceInitialize makes
            // the grid build its view even before it has been shown.
            RefreshKwotyKont();
            kontaGrid.ForceInitialize();
        }

        /// <summary>
        /// Adds a counterparty row, a settlement row with an empty account and one or more VAT
        /// rows. Purchases put the VAT and settlement rows on debit and the counterparty on credit;
        /// sales swap the sides. Other register types keep the purchase sides and get a fresh
        /// KontoKsiegowe as target.
        /// </summary>
        private void GenerujDomyslneKonta(Tuple<string, string> kontaAnal)
        {
            IEnumerable<KontoKsiegowe> vatKonta = null;
            var stroonaVat = StronaKonta.Debet;
            var stronaInne = StronaKonta.Kredyt;
            var kontoDocelowe = new KontoKsiegowe();

            if (typ_rejestru == TypRejestru.Zakupy)
            {
                var kat = Insert.GetIdKartoteki(@"Dostawcy");
                var wszystkieDoPodmiotu = Insert.KontaKsiegowe.Where(x => x.IdKartoteki == kat);
                // Takes the first non-card account in the supplier card group; this is null when
                // the group has none, which gives an empty account on the counterparty row.
                kontoDocelowe = wszystkieDoPodmiotu.FirstOrDefault(x => !x.Kartotekowe);

                if (kontaAnal != null && !string.IsNullOrEmpty(kontaAnal.Item2))
                {
                    // A card-level account whose number ends with the analytic suffix overrides
                    // the general one, and the first match wins. This is a plain string suffix
                    // test: the suffix "15" matches both "201-1-15" and "201-1-115".
                    var wszystkieDalszeAnalizy =
                        wszystkieDoPodmiotu.Where(x => x.Konto.EndsWith(kontaAnal.Item2) && x.Kartotekowe);
                    if (wszystkieDalszeAnalizy.Count() > 0) kontoDocelowe = wszystkieDalszeAnalizy.First();
                }

                // Only leaf accounts count. The number found here decides below whether per-rate
                // VAT rows or a single VAT row are made.
                vatKonta = Insert.KontaKsiegowe.Where(x => x.Syntetyka.Equals("221") && x.Listek);
            }
            else if (typ_rejestru == TypRejestru.Sprzedaz)
            {
                var kat = Insert.GetIdKartoteki(@"Odbiorcy");
                var wszystkieDoPodmiotu = Insert.KontaKsiegowe.Where(x => x.IdKartoteki == kat);
                kontoDocelowe = wszystkieDoPodmiotu.FirstOrDefault(x => !x.Kartotekowe);

                if (kontaAnal != null && !string.IsNullOrEmpty(kontaAnal.Item1))
                {
                    var wszystkieDalszeAnalizy =
                        wszystkieDoPodmiotu.Where(x => x.Konto.EndsWith(kontaAnal.Item1) && x.Kartotekowe);
                    if (wszystkieDalszeAnalizy.Count() > 0) kontoDocelowe = wszystkieDalszeAnalizy.First();
                }

                vatKonta = Insert.KontaKsiegowe.Where(x => x.Syntetyka.Equals("222") && x.Listek);
                // On sales the VAT row goes to credit and the counterparty row to debit, the
                // reverse of purchases.
                stroonaVat = StronaKonta.Kredyt;
                stronaInne = StronaKonta.Debet;
            }

            // Amounts start at zero; RefreshKwotyKont fills them at the end of AddKontoItem
            // according to Typ.
            var podmiot = new KontoItem(kontoDocelowe == null ? "" : kontoDocelowe.Konto, 0, stronaInne)
                { KwotaWaluta = 0, Typ = KontoItemType.Podmiot };
            // Starts with an empty account. If posting is enabled and the account is left empty,
            // DocumentValid rejects the document.
            var razem = new KontoItem("", 0, stroonaVat) { KwotaWaluta = 0, Typ = KontoItemType.KontoRozrachunkowe };
            kontoItemBindingSource.Add(podmiot);
            kontoItemBindingSource.Add(razem);

            // Per-rate VAT rows are made only when the register has more than one VAT account.
            // Each VAT rate gets its own row, with the account matched by rate id, or an empty
            // account if none matches. Otherwise a single VAT row is made with an empty account.
            if (vatKonta != null && vatKonta.Count() > 1)
            {
                // Keeps the first line of each distinct IdStawka. With no VAT lines at all, this
                // branch adds no VAT rows.
                foreach (var poz in pozycjaVatBindingSource.List.Cast<PozycjaVat>().GroupBy(x => (int)x.IdStawka).Select(g => g.First()).ToList())
                {
                    // For example, lines with IdStawka 1, 1 and 3 give two rows. Each row gets the
                    // first leaf VAT account with the same rate ID, or an empty account if none
                    // has it.
                    var kon = vatKonta.FirstOrDefault(x => x.IdSTawkiVat.HasValue && x.IdSTawkiVat.Value == (int)poz.IdStawka);
                    var vat = new KontoItem(kon == null ? "" : kon.Konto, 0, stroonaVat)
                    {
                        Typ = KontoItemType.StawkVat,
                        IdStawkaVat = (int)poz.IdStawka
                    };
                    kontoItemBindingSource.Add(vat);
                }
            }
            else
            {
                var vatSzczatowy = new KontoItem("", 0, stroonaVat) { Typ = KontoItemType.Vat };
                kontoItemBindingSource.Add(vatSzczatowy);
            }

            // Selecting the first register symbol raises the combo's EditValueChanged, whose
            // handler fetches the next entry number for it.
            typDekretuComboBoxEdit1.SelectedIndex = 0;
        }

        /// <summary>
        /// The template's own KontoItem objects are added to the grid, and their Konto values are
        /// overwritten in place when an analytic match is found.
        /// </summary>
        private void OdczytKontZeSchematu(SzablonDekretu schemat, Tuple<string, string> kontaAnal)
        {
            foreach (var konto in schemat.Konta)
            {
                // The analytic lookup runs only when more than one chart account shares the
                // template's synthetic number and counterparty suffixes exist; a single match
                // keeps the template account exactly as written.
                var zgodne = Insert.KontaKsiegowe.Where(x => x.Syntetyka.Equals(konto.Konto)).ToList();
                if (zgodne.Count > 1 && kontaAnal != null)
                {
                    // Sales take Item1 of the tuple; every other register type takes Item2.
                    var analityka = typ_rejestru == TypRejestru.Sprzedaz ? kontaAnal.Item1 : kontaAnal.Item2;
                    var notowanyKont = zgodne.FirstOrDefault(x => x.Konto.EndsWith(analityka));
                    if (notowanyKont != null) konto.Konto = notowanyKont.Konto;
                }
                kontoItemBindingSource.Add(konto);
            }
            // Setting the symbol raises the combo's change handler, which refreshes the entry
            // number.
            typDekretuComboBoxEdit1.SelectedItem = schemat.Symbol;
            KontrolaBilansowania = schemat.KontrolaBilansowania;
        }

        /// <summary>
        /// Sums the VAT lines into PLN and currency totals, then writes them into the typed rows.
        /// Example: a line with net 100 and no currency rows, plus a line with net 50 whose first
        /// currency row has net 215, gives netto 315 and nettoZag 50.
        /// </summary>
        private void RefreshKwotyKont()
        {
            var listVat = pozycjaVatBindingSource.List.Cast<PozycjaVat>().ToList() ?? new List<PozycjaVat>();
            decimal netto = 0_0;
            decimal brutto = 0_0;
            decimal vat = 0_0;

            decimal nettoZag = 0_0;
            decimal bruttoZag = 0_0;
            decimal vatZag = 0_0;

            foreach (var poz in listVat)
            {
                // Lines without currency rows add only to the plain totals; for the other lines,
                // only the first PozycjeWaluta entry is counted.
                if (poz.PozycjeWaluta == null|| poz.PozycjeWaluta.Count == 0)
                {
                    netto += poz.KwotaNetto;
                    vat += poz.KwotaVat;
                    brutto += poz.KwotaBrutto;
                }
                else
                {
                    // For lines with currency rows, the line's own amounts go to the *Zag totals,
                    // which end up in KwotaWaluta, while the first currency row's amounts go to
                    // the totals that end up in Kwota.
                    nettoZag += poz.KwotaNetto;
                    vatZag += poz.KwotaVat;
                    bruttoZag += poz.KwotaBrutto;
                    netto += poz.PozycjeWaluta[0].Netto;
                    vat += poz.PozycjeWaluta[0].Vat;
                    brutto += poz.PozycjeWaluta[0].Brutto;
                }
            }

            // Podmiot takes the gross total and KontoRozrachunkowe the net total. Vat takes the
            // VAT total. StawkVat takes only the VAT of lines at its own rate. Rows of other types
            // keep their amounts and are not scaled by ProcentKwoty below.
            foreach (KontoItem konto in kontoItemBindingSource.List)
            {
                switch (konto.Typ)
                {
                    case Fk.Insert.Classes.KontoItemType.Podmiot:
                        konto.Kwota = brutto;
                        konto.KwotaWaluta = bruttoZag;
                        break;
                    case Fk.Insert.Classes.KontoItemType.KontoRozrachunkowe:
                        konto.Kwota = netto;
                        konto.KwotaWaluta = nettoZag;
                        break;
                    case Fk.Insert.Classes.KontoItemType.Vat:
                        konto.Kwota = vat;
                        konto.KwotaWaluta = vatZag;
                        break;
                    case Fk.Insert.Classes.KontoItemType.StawkVat:
                        // Rows without a rate take it from their account in the chart; an account
                        // with no rate leaves IdStawkaVat null, and then no line matches below.
                        if (!konto.IdStawkaVat.HasValue) konto.IdStawkaVat = GetStawka(konto.Konto);

                        var listaPoStawce = listVat.Where(x => (int)x.IdStawka == konto.IdStawkaVat).ToList();
                        // A rate with no VAT lines skips the rest of the loop body, so the row
                        // keeps its previous amounts and is not scaled by ProcentKwoty.
                        if (listaPoStawce.Count() == 0) continue;

                        // Example: lines at this rate with KwotaVat 23 and 46 and no currency rows
                        // give Kwota 69 and KwotaWaluta 0. If their first currency rows held VAT
                        // 100, the result would be Kwota 100 and KwotaWaluta 69.
                        var totalVat = listVat.Where(x => (int)x.IdStawka == konto.IdStawkaVat).Sum(x => x.KwotaVat);
                        konto.Kwota = totalVat;
                        konto.KwotaWaluta = totalVat;

                        var totalVatWal = listVat.Where(x => (int)x.IdStawka == konto.IdStawkaVat && x.PozycjeWaluta != null && x.PozycjeWaluta.Count > 0).Sum(x => x.PozycjeWaluta.FirstOrDefault().Vat);
                        if (totalVatWal > 0)
                        {
                            konto.Kwota = totalVatWal;
                        }
                        else
                        {
                            konto.KwotaWaluta = totalVatWal;
                        }
                        break;
                    default:
                        continue;
                }

                // ProcentKwoty is a percentage, so 50 halves the row. Example: Kwota 246 at 50
                // becomes 123. This runs after every case that sets the amounts, so each pass
                // through this method scales the freshly set amounts only once.
                konto.Kwota *= konto.ProcentKwoty / 100;
                konto.KwotaWaluta *= konto.ProcentKwoty / 100;
            }

            // Rows are edited in place, so RefreshData is needed to redraw the cells and the
            // footer totals.
            kontaView.RefreshData();
        }

        /// <summary>
        /// Returns null when no chart account has exactly this number or when that account has no
        /// VAT rate.
        /// </summary>
        private int? GetStawka(string konto)
        {
            return Insert.KontaKsiegowe.FirstOrDefault(x => x.Konto.Equals(konto))?.IdSTawkiVat;
        }

        /// <summary>
        /// Returns false only when the user declines to keep a duplicate document number. Posting
        /// errors are thrown as exceptions with localized messages, so callers must catch them. The
        /// posting checks run only when rvat.Dekretuj is set.
        /// </summary>
        protected override bool DocumentValid(RejestrVatInsertItem rvat)
        {
            if (Insert.DocumentExist(rvat.NumerDokumentu, rvat.Podmiot.ID))
            {
                if (CommonDialogs.MessageBoxYesNo(MainLang.doc_name_exist_fk_quest) == DialogResult.No) return false;
            }

            if (rvat.Dekretuj)
            {
                decimal debet = 0_0;
                decimal kredyt = 0_0;
                foreach (var kw in rvat.PozycjeKontowe)
                {
                    // Any side other than Debet is counted as credit.
                    if (kw.Strona == StronaKonta.Debet)
                    {
                        debet += kw.Kwota;
                    }
                    else
                    {
                        kredyt += kw.Kwota;
                    }

                    if (string.IsNullOrEmpty(kw.Konto))
                    {
                        throw new Exception(MainLang.doc_accounting_empty);
                    }

                    // The account must exist in the chart and be a leaf; a missing account and a
                    // non-leaf account each throw their own message.
                    var ko = Insert.Get_PlanKont(kw.Konto) ?? throw new Exception(string.Format(MainLang.DocAccountingNotExist, kw.Konto));

                    if (!ko.ko_JestLisciem)
                    {
                        throw new Exception(string.Format(MainLang.DocAccountingNotEnd, kw.Konto));
                    }
                }

                // Exact decimal equality with no tolerance: a debit total of 123.00 against a
                // credit total of 122.99 is rejected.
                if (debet != kredyt)
                {
                    throw new Exception(MainLang.DocAccountingNotBilans);
                }
            }

            return true;
        }

        public override void LoadDataSources()
        {
            base.LoadDataSources();

            // Refills the lookup behind the account column for the working period, after the base
            // class has loaded its own sources.
            planyKontBindingSource.DataSource = Insert.GetKontaKsiegowe(okres_roboczy);
        }

        /// <summary>
        /// Loads a posting that already exists for the document. If IdDokProgramFK is not an
        /// integer or no posting record has that object ID, the method returns and the grid is left
        /// as it was. The stored positions are appended to whatever rows are already in the grid.
        /// </summary>
        public override void GetDataFromFK(Meltalix.DB.Model.DaneFaktury dane_fvat)
        {
            base.GetDataFromFK(dane_fvat);
            SetReadOnly();

            using (var model = Fk.Insert.InsertExt.InitEntities(Insert))
            {
                int ev_Id;
                if (!int.TryParse(dane_fvat.IdDokProgramFK, out ev_Id)) return;

                var fkDekret = model.dkr__Dokument.FirstOrDefault(x => x.dkr_IdObiektu == ev_Id);
                if (fkDekret == null) return;

                walutaEdit.EditValue = fkDekret.dkr_Waluta;
                dataKursyEdit.EditValue = fkDekret.dkr_DataKursu;

                // Ticking the box raises DekretCheckEdit_CheckedChanged, which enables the grid,
                // the buttons, the register combo and the posting date item.
                dekretCheckEdit.Checked = true;
                dataDekretacjiEdit.EditValue = fkDekret.dkr_DataDekretacji;
                dataDekretacjiEdit.Enabled = true;
                dataDekretacjiEdit.Visible = true;
                nrDekretuTextEdit1.Text = fkDekret.dkr_Numer.ToString();
                kursLabel.Text = fkDekret.dkr_KursDokumentu.ToString();

                // The stored register is added to the combo items and selected.
                typDekretuComboBoxEdit1.Properties.Items.Add(fkDekret.dkr_Rejestr);
                // Selecting the item raises EditValueChanged, whose handler writes GetNrRejestr's
                // result into nrDekretuTextEdit1 when a fiscal year is found for the issue date.
                // That happens after the stored number was written above.
                typDekretuComboBoxEdit1.SelectedItem = fkDekret.dkr_Rejestr;

                foreach (var poz in fkDekret.dkr_Pozycja)
                {
                    // A position is debit with its Wn amount unless its Ma amount is non-null. If
                    // both are null, kwota.Value throws InvalidOperationException.
                    var strona = StronaKonta.Debet;
                    var kwota = poz.dko_KwotaWn;

                    if (poz.dko_KwotaMa != null)
                    {
                        strona = StronaKonta.Kredyt;
                        kwota = poz.dko_KwotaMa.Value;
                    }

                    var konto = new KontoItem
                    {
                        Konto = poz.dko_Konto,
                        Strona = strona,
                        Kwota = kwota.Value,
                        Opis = poz.dko_Opis
                    };
                    kontoItemBindingSource.Add(konto);
                }
            }
        }

        /// <summary>
        /// The currency column is shown only when kurs differs from 1. Every row's Kwota is
        /// recomputed from KwotaWaluta, so a row with KwotaWaluta 0 ends with Kwota 0. Example: 100
        /// at 4.3215 gives 432.15; Math.Round uses banker's rounding, so 0.125 becomes 0.12.
        /// </summary>
        protected override void SetKontaWaluty()
        {
            kwotaWalutaColumn.Visible = kurs != 1;
            foreach (KontoItem konto in kontoItemBindingSource.List)
            {
                konto.Kwota = Math.Round(konto.KwotaWaluta * kurs,2);
            }

            kontaView.RefreshData();
        }

        private void AddKontoButton_Click(object sender, EventArgs e)
        {
            // A new row has an empty account, a zero amount and the debit side; the header
            // description is copied into it only while posting is enabled.
            KontoItem konto = new KontoItem("", 0, StronaKonta.Debet);
            if (dekretCheckEdit.Checked) konto.Opis = opisEdit.Text;
            kontoItemBindingSource.Add(konto);
        }

        private void DeleteKontoButton_Click(object sender, EventArgs e)
        {
            // Refuses to remove the last remaining row. With no focused row, nothing is removed.
            if (kontoItemBindingSource.Count == 1)
            {
                CommonDialogs.MessageBoxInfo(MainLang.error_last_row);
                return;
            }

            if (kontaView.GetFocusedRow() is KontoItem konto)
                kontoItemBindingSource.Remove(konto);
        }

        public void ExpandAllRows(GridView view, bool expand)
        {
            // Walks data rows by index, from 0 to DataRowCount minus 1, and sets each master row's
            // expanded state.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                view.SetMasterRowExpanded(i, expand);
            }
        }

        private void DekretCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // The grid, both row buttons, the register combo, the amount button and the posting
            // date all follow the checkbox, so none of them can be edited while it is unticked.
            kontaGrid.Enabled = dekretCheckEdit.Checked;
            addKontoButton.Enabled = dekretCheckEdit.Checked;
            deleteKontoButton.Enabled = dekretCheckEdit.Checked;
            typDekretuComboBoxEdit1.Enabled = dekretCheckEdit.Checked;
            pobierzKwotyButton2.Enabled = dekretCheckEdit.Checked;
            DataDekretacjiLayoutControlItemEnable(dekretCheckEdit.Checked); 
        }

        /// <summary>
        /// Reached through Ctrl+K in ProcessCmdKey. Ticking the box raises the handler above, and
        /// the tab holding the account grid is then brought to front.
        /// </summary>
        private void CreateDekret()
        {
            dekretCheckEdit.Checked = true;
            xtraTabControl2.SelectedTabPage = xtraTabPage2;
        }

        private void KwotaWalutaRepositoryItemTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Reads the editor's live text, so this runs while the user types, before the grid
            // commits the cell. A focused KontoItem row is required; without one, selectedRow is
            // null.
            decimal value = ((TextEdit) sender).Text.StringToDecimal();
            var selectedRow = kontaView.GetFocusedRow() as KontoItem;
            selectedRow.KwotaWaluta = value;
            // A kurs of 0 is treated as 1:1. Example: 100 at kurs 4.3 gives Kwota 430.00.
            selectedRow.Kwota = kurs == 0 ? selectedRow.KwotaWaluta : Math.Round(selectedRow.KwotaWaluta * kurs, 2);
        }

        private void KwotaPlnTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            decimal value = ((TextEdit)sender).Text.StringToDecimal();
            var selectedRow = kontaView.GetFocusedRow() as KontoItem;
            selectedRow.Kwota = value;
            // This is the inverse of the currency handler: 430 at kurs 4.3 gives KwotaWaluta
            // 100.00. A kurs of 0 avoids dividing by zero by copying the amount.
            selectedRow.KwotaWaluta = kurs == 0 ? selectedRow.Kwota : Math.Round(selectedRow.Kwota / kurs, 2);
        }

        private void KontaView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Negative row handles are skipped, because they are not data rows.
            if (e.RowHandle < 0) return;
            // When the account changes, the chart's VAT rate is copied onto the row, so
            // RefreshKwotyKont and RefreshKontoVat can match the row by rate. An account missing
            // from the chart keeps the old rate.
            if (e.Column == kontoGridColumn)
            {
                KontoItem kontoItem = kontaView.GetRow(e.RowHandle) as KontoItem;
                var konto = Insert.KontaKsiegowe.FirstOrDefault(a => a.Konto == kontoItem.Konto);
                if (konto != null)
                {
                    kontoItem.IdStawkaVat = konto.IdSTawkiVat;
                }
            }
        }

        private void KategoriaEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the rows for the new category; ReloadKonta does nothing while posting is
            // enabled.
            ReloadKonta();
        }

        private void EwidencjaEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Expects a selected data row. Entry IDs 13 and 9 show layoutControlItem32; every
            // other ID hides it.
            var ewid = ewidencjaEdit.GetSelectedDataRow() as EwidencjaItem;
            if (ewid.ID == 13 || ewid.ID == 9)
            {
                layoutControlItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }

            ReloadKonta();
        }

        private void TypDekretuComboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without a fiscal year for the issue date, the number field keeps its current text.
            // Otherwise the next number for the selected register symbol in that year is shown.
            var rok = Insert.GetRokObrotowy(dataWystawieniaEdit.DateTime);
            if (rok != null)
            {
                nrDekretuTextEdit1.Text = Insert.GetNrRejestr(typDekretuComboBoxEdit1.SelectedItem.ToString(), rok.robr_Id).ToString();
            }
        }

        private void PobierzKwotyButton2_Click(object sender, EventArgs e)
        {
            // Recomputes the amounts from the current VAT lines on demand; the button is enabled
            // only while posting is enabled.
            RefreshKwotyKont();
            kontaGrid.ForceInitialize();
        }

        private void ReloadKonta()
        {
            // Rebuilds only while posting is disabled and the grid already has rows, so manual
            // edits survive and an empty grid stays empty. The selected counterparty's NIP and
            // akronim go to AddKontoItem.
            if (!dekretCheckEdit.Checked && kontoItemBindingSource.List.Count > 0)
            {
                kontoItemBindingSource.Clear();
                AddKontoItem(kontrahentInput.SelectedKnt?.NIP, kontrahentInput.SelectedKnt?.Akronim);
            }
        }

        /// <summary>
        /// Points existing rows at the counterparty's own card account. It does nothing when the
        /// chart is empty, when the counterparty is not found by NIP and akronim, or when it has no
        /// analytic suffixes.
        /// </summary>
        private void ChangePlanKont(KontrahentItem kontrahent)
        {
            if (kontoItemBindingSource == null || kontoItemBindingSource.List == null)
            {
                if (kontoItemBindingSource == null)
                {
                    CommonDialogs.MessageBoxError("kontoItemBindingSource is null");
                }

                if (kontoItemBindingSource.List == null)
                {
                    CommonDialogs.MessageBoxError("kontoItemBindingSource.List is null");
                }

                return;
            }
            
            if (Insert.KontaKsiegowe == null || Insert.KontaKsiegowe.Count == 0) return;

            var szukanyKontrahent = Insert.KontrahenciList.FirstOrDefault(x =>
                x.NIP == kontrahent.NIP && x.Akronim == kontrahent.Akronim);
            Tuple<string, string> kontaAnal = null;
            if (szukanyKontrahent != null) Insert.KontaAnalityczne.TryGetValue(szukanyKontrahent.ID, out kontaAnal);
            if (kontaAnal == null) return;

            KontoKsiegowe kontoDocelowe = new KontoKsiegowe();
            if (typ_rejestru == TypRejestru.Zakupy)
            {
                int kat = Insert.GetIdKartoteki(@"Dostawcy");
                kontoDocelowe = Insert.KontaKsiegowe.FirstOrDefault(x => x.IdKartoteki == kat && !x.Kartotekowe);
                if (!string.IsNullOrEmpty(kontaAnal.Item2))
                {
                    // This replaces the general account even when nothing matches, so a missing
                    // card account leaves kontoDocelowe null and no row is changed.
                    kontoDocelowe = Insert.KontaKsiegowe.FirstOrDefault(x => x.IdKartoteki == kat && x.Konto.EndsWith(kontaAnal.Item2)  && x.Kartotekowe);
                }
            }
            else if (typ_rejestru == TypRejestru.Sprzedaz)
            {
                int kat = Insert.GetIdKartoteki(@"Odbiorcy");
                kontoDocelowe = Insert.KontaKsiegowe.FirstOrDefault(x => x.IdKartoteki == kat && !x.Kartotekowe);
                if (!string.IsNullOrEmpty(kontaAnal.Item1))
                {
                    kontoDocelowe = Insert.KontaKsiegowe.FirstOrDefault(x => x.IdKartoteki == kat && x.Konto.EndsWith(kontaAnal.Item1) && x.Kartotekowe);
                }
            }

            if (kontoDocelowe != null)
            {
                foreach (KontoItem konto in kontoItemBindingSource.List)
                {
                    // Matches on the text before the first '-'. Example: the target "202-2-15"
                    // gives the prefix "202", so rows "202-2-7" and "2021" both become "202-2-15".
                    if (konto.Konto.StartsWith(kontoDocelowe.Konto.Split('-')[0]))
                    {
                        konto.Konto = kontoDocelowe.Konto;
                    }
                }
            }

            // RefreshDataSource makes the grid re-read the list after the in-place account
            // changes.
            ExpandAllRows(kontaView, true);
            kontaGrid.RefreshDataSource();
        }

        private void KontrahentInput_KontrahentCreateEventHandler(Scan.Events.KontrahentCreateEvent e)
        {
            // Refilling planyKontBindingSource replaces the list that kontaLookUpEdit offers in
            // the account column.
            planyKontBindingSource.DataSource = Insert.GetKontaKsiegowe(okres_roboczy, true);
        }

        /// <summary>
        /// Clears insertKnt when the counterparty is removed, and stops if it cannot be found by
        /// akronim. Setting the register entry and the category raises their change handlers, each
        /// of which may rebuild the rows through ReloadKonta, before ChangePlanKont retargets them.
        /// </summary>
        private void KontrahentInput_KontrahentChangeEventHandler(Scan.Events.KontrahentChangeEvent e)
        {
            if (e.Kontrahent == null)
            {
                insertKnt = null;
                return;
            }

            insertKnt = Insert.GetKontrahentBySymbol(e.Kontrahent.Akronim);
            if (insertKnt == null) return;
            Fk.Insert.Classes.KontrahentDaneInsert knDane = Insert.GetKontrhentDane(insertKnt.adr_IdObiektu);
            if (typ_rejestru == TypRejestru.Zakupy)
            {
                if (knDane.EwidencjaZakupID.HasValue) ewidencjaEdit.EditValue = knDane.EwidencjaZakupID.Value;
                if (knDane.KategoriaZakupID.HasValue) kategoriaEdit.EditValue = knDane.KategoriaZakupID.Value;
            }
            else if (typ_rejestru == TypRejestru.Sprzedaz)
            {
                if (knDane.EwidencjaSprzedazID.HasValue) ewidencjaEdit.EditValue = knDane.EwidencjaSprzedazID.Value;
                if (knDane.KategoriaSprzedazID.HasValue) kategoriaEdit.EditValue = knDane.KategoriaSprzedazID.Value;
            }

            // An empty stored description leaves the current header text unchanged.
            if (!string.IsNullOrEmpty(knDane.Opis))
            {
                opisEdit.Text = knDane.Opis;
            } 
            
            OnKontrahentChange(knDane);
            ChangePlanKont((KontrahentItem)e.Kontrahent);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Ctrl+K is consumed here, and returning true keeps it from reaching the base
            // handling.
            if (keyData == (Keys.Control | Keys.K))
            {
                CreateDekret();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OpisChange()
        {
            base.OpisChange();
            // After the base handling, the header description is pushed into every posting row.
            ChangeOpisToKonto();
        }

        protected void ChangeOpisToKonto()
        {
            // Overwrites every row's Opis, including descriptions typed by hand into the grid.
            foreach (object konto in kontoItemBindingSource.List)
            {
                ((KontoItem)konto).Opis = opisEdit.Text;
            }
            kontaView.RefreshData();
        }

        /// <summary>
        /// Running totals shared by both handled footer items. Each item's Start step resets both
        /// totals and each item recomputes both, so the two totals always come from the same pass
        /// over the rows.
        /// </summary>
        private decimal razemMa = 0_0;
        private decimal razemWn = 0_0;

        /// <summary>
        /// The Kwota and Strona columns both carry a Custom summary whose FieldName is "Kwota",
        /// tagged "ma" and "wn". Example: a debit row of 123 and credit rows of 100 and 23 show Ma
        /// 123 and Wn 123.
        /// </summary>
        private void KontaView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // Group summaries are ignored; only the footer totals are computed here.
            if (e.IsTotalSummary)
            {
                if ((e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName == "Kwota" || (e.Item as DevExpress.XtraGrid.GridSummaryItem).FieldName == "Strona")
                {
                    DevExpress.XtraGrid.GridSummaryItem item = e.Item as DevExpress.XtraGrid.GridSummaryItem;

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Start)
                    {
                        razemMa = 0_0;
                        razemWn = 0_0;
                    }

                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Calculate)
                    {
                        var konto = (KontoItem)e.Row;
                        if (konto.Strona == StronaKonta.Kredyt)
                        {
                            razemMa += konto.Kwota;
                        }
                        else
                        {
                            razemWn += konto.Kwota;
                        }
                    }

                    // The tag chooses which total the footer cell shows. The Konto and KwotaWaluta
                    // summaries never get this far, because the FieldName test above filters them
                    // out.
                    if (e.SummaryProcess == DevExpress.Data.CustomSummaryProcess.Finalize && item.Tag != null)
                    {
                        if (item.Tag.ToString() == "ma")
                        {
                            e.TotalValue = razemMa;
                        }
                        else if (item.Tag.ToString() == "wn")
                        {
                            e.TotalValue = razemWn;
                        }
                    }
                }
            }
        }

        protected override void OnPozycjaChange(Meltalix.Data.Events.PozycjaValueChange e)
        {
            base.OnPozycjaChange(e);
            // The row's amount is overwritten only while posting is enabled; its rate and account
            // are updated either way.
            RefreshKontoVat(e.Pozycja, dekretCheckEdit.Checked);
        }

        /// <summary>
        /// Only the per-rate VAT row of the changed line's rate is updated; a line moved to a rate
        /// without a row takes over the row whose rate no line has any more. Its amount is
        /// overwritten with that rate's VAT total only while posting is unlocked.
        /// </summary>
        private void RefreshKontoVat(IPozycjaVat p, bool withKwota)
        {
            var pozycje = pozycjaVatBindingSource.List.Cast<PozycjaVat>().ToList();
            var konta = kontoItemBindingSource.List.Cast<KontoItem>().Where(a => a.Typ == KontoItemType.StawkVat).ToList();
            // Fallback example: a line moved from rate A to rate B, where only A had a row and no
            // line uses A any more, turns A's row into B's row. Rows with a null rate never match
            // either test.
            var konto = konta.FirstOrDefault(a => a.IdStawkaVat == (int)p.IdStawka)
                ?? konta.FirstOrDefault(a => a.IdStawkaVat.HasValue && !pozycje.Any(x => (int)x.IdStawka == a.IdStawkaVat));

            if (konto != null)
            {
                konto.IdStawkaVat = (int)p.IdStawka;
                if (withKwota) konto.Kwota = pozycje.Where(x => (int)x.IdStawka == (int)p.IdStawka).Sum(x => x.KwotaVat);
                // The row takes the first chart account that has this rate; if none has it, the
                // row keeps its current account.
                var stawkaKonto = Insert.KontaKsiegowe.FirstOrDefault(x => x.IdSTawkiVat.HasValue && x.IdSTawkiVat.Value == (int)p.IdStawka);
                if (stawkaKonto != null)
                {
                    konto.Konto = stawkaKonto.Konto;
                }

                kontaView.RefreshData();
            }
        }
    }
}
