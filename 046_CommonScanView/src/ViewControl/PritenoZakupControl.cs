/*
 * Turns scanned purchase invoices into editable grid positions and then into one to three VAT
 * register documents. LoadDataSources fills every lookup and must run before SetScanSource, which
 * reads the category chosen in kategoriaEdit while building positions. The positions live in
 * pozycjaClassBindingSource and are the shared state read by RazemBrutto, AddRejestr and
 * CheckIsOdwrotneObciazenie. AddRejestr picks single or reverse-charge posting from the selected
 * transaction type and the OdwrotneObciazenie flag, which OdwrotneOdciazenieChange pushes onto
 * every position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CDNBase;
using CDNRVAT;
using DevExpress.XtraGrid.Columns;
using Common.Scan.View.Dialogs;
using Common.Functions;
using Common.Priteno.Classes;
using Common.FK.Items;
using Meltalix.Data.Items;
using Common.UI;
using Meltalix.Lang;
using Meltalix.Data.ProgramFkItems;

namespace Common.Scan.View.ViewControl;

public partial class PritenoZakupControl : BasePritenoControl
{
    /// <summary>
    /// Reads the grid's footer Sum over KwotaBrutto, so it tracks the rows currently in the binding
    /// source.
    /// </summary>
    public override decimal RazemBrutto
    {
        get
        {
            // If the summary text does not parse as a decimal, the total is reported as 0 instead
            // of throwing.
            if(colKwotaBrutto.SummaryItem.SummaryValue.ToString().DecimalTryParse(out decimal val))
                return val;
            return 0;
        }
    }

    /// <summary>
    /// For firms keeping EWiR accounts the KPR column is hidden; its values are still bound.
    /// </summary>
    public PritenoZakupControl(FkViewParams p)
        : base(p)
    {
        InitializeComponent();
        if (p.ProgramFk.Firma.RodzajKsiegowosci == Enums.RodzajKsiegowosci.EWiR)
        {
            colKolumna.Visible = false;
        }
    }

    /// <summary>
    /// The grid repository items and header editors get purchase-side sources; ForceInitialize
    /// makes lookups resolve IDs that are already set.
    /// </summary>
    public override void LoadDataSources()
    {
        base.LoadDataSources();
        kodyJpkInput.SetKodyJpkSource((Priteno).GetKodyJpkByType(Enums.TypRejestru.Zakup));
        rodzajTransEdit.Properties.DataSource = Priteno.StatusyDostawcy;
        rodzajTransEdit.Properties.ForceInitialize();
        rejestrEdit.Properties.Items.AddRange(Priteno.RejestryZakup);
        kategoriaEdit.Properties.DataSource = (Priteno).KategorieListZakup;
        kategoriaEdit.Properties.ForceInitialize();
        kategoriaItem.Items.AddRange((Priteno).KategorieListZakup.Select(k => k.Kod).ToList());
        odliczeniaItem.DataSource = Priteno.OdliczeniaVAT;
        odliczeniaItem.ForceInitialize();
        rodzajItem.DataSource = Priteno.RodzajZakup;
        rodzajItem.ForceInitialize();
        kolumnaItem.DataSource = Priteno.KolumnyKPRZakup;
        kolumnaItem.ForceInitialize();

        // Prefers the register literally named "ZAKUP", falls back to the first register, and
        // leaves nothing selected when the list is empty.
        if (Priteno.RejestryZakup.Count(b => b == "ZAKUP") > 0)
        {
            rejestrEdit.SelectedItem = "ZAKUP";
        }
        else if (Priteno.RejestryZakup.Count > 0)
        {
            rejestrEdit.SelectedIndex = 0;
        }
    }

    /// <summary>
    /// A scan whose position list is null adds nothing and skips the base call as well.
    /// </summary>
    public override void SetScanSource(DalreFen.DaneFaktury.Faktura faktura)
    {
        if (faktura.PozycjeFvat.PozycjaNr == null)
            return;
        foreach (var item in faktura.PozycjeFvat.PozycjaNr)
        {
            var pozycja = new PozycjaClass(Priteno)
            {
                PositionItem = item.GetPositionItem(),
            };
            // Corrected invoices and the Opeacja and Projekt statuses copy every stored field;
            // other scans take only amounts and rate, plus the header category.
            if (faktura.IsCorrect || StatusDaneFaktury == Enums.DaneFakturyStatus.Opeacja || StatusDaneFaktury == Enums.DaneFakturyStatus.Projekt)
            {
                pozycja.Kategoria = item.Kategoria;
                pozycja.KategoriaOpis = item.KategoriaOpis;
                pozycja.KwotaNetto = item.KwotaNetto;
                if (StatusDaneFaktury == Enums.DaneFakturyStatus.Opeacja)
                {
                    // Under Opeacja the rate ID is stored as text; a value that is not an integer
                    // leaves IdStawka at its default.
                    if(int.TryParse(item.StawkaVatId, out var idStawka))
                        pozycja.IdStawka = idStawka;
                }
                else
                {
                    var stawka = GetStawkaVatByName(item);
                    if (stawka != null)
                        pozycja.IdStawka = stawka.ID;
                }
                pozycja.KwotaVat = item.KwotaVat;
                pozycja.OdliczeniaID = item.OdlcizeniaVatId;
                pozycja.KolumnaID = item.KolumnaKPR;
                pozycja.RodzajID = item.RodzajZakupId;
                pozycja.Podzielono = item.Podzielono;
            }
            else
            {
                // The header category is applied only if one is selected, so positions may start
                // without a category.
                if (kategoriaEdit.EditValue != null)
                {
                    pozycja.Kategoria = kategoriaEdit.Text;
                    pozycja.KategoriaOpis = kategoriaOpisEdit.Text;
                }
                var stawka = GetStawkaVatByName(item);
                pozycja.KwotaNetto = item.KwotaNetto;
                if (stawka != null)
                    pozycja.IdStawka = stawka.ID;
                pozycja.KwotaVat = item.KwotaVat;
            }
            pozycjaClassBindingSource.Add(pozycja);
        }
        // Base handling runs after all positions are in the binding source.
        base.SetScanSource(faktura);
    }

    /// <summary>
    /// Returns the main document, or null when the user cancels or the transaction type blocks
    /// posting.
    /// </summary>
    public override VAT AddRejestr(AdoSession Sesja)
    {
        // Without a selected transaction-type row nothing is posted.
        if (rodzajTransEdit.GetSelectedDataRow() is not DaneClass rodzaj_transkacji)
            return null;
        VAT dokument = null;
        List<PozycjaClass> source = pozycjaClassBindingSource.List.Cast<PozycjaClass>().ToList();
        var rejestr = string.Empty;
        List<PozycjaClass> tmp_source = new List<PozycjaClass>();
        KategoriaKodOpisClass kategoria = kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass;
        KategoriaKodOpisClass kategoria_kpr = null;
        string kategoria_kpr_opis = string.Empty;
        // Positions whose rate is named "NP" are the first reverse-charge candidates;
        // CheckIsOdwrotneObciazenie may replace this list.
        List<PozycjaClass> np_source = source.Where(a => a.StawkaVat.Nazwa.Equals("NP")).ToList();
        if (CheckIsOdwrotneObciazenie(ref np_source, rodzaj_transkacji))
        {
            List<PozycjaClass> source_tmp = new List<PozycjaClass>();
            foreach (var item in np_source)
            {
                // The dialog edits clones, so cancelling it leaves the grid positions untouched.
                source_tmp.Add((PozycjaClass)item.Clone());
            }
            OOPritenoDialog frm = new OOPritenoDialog(Priteno,
                source_tmp, kategoria);
            if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return null;
            // The dialog's reverse-charge choice is stored in the field before the branches below
            // test OdwrotneObciazenie.
            odwrotne_obciazenie = frm.OdwrotneObciazenie;
            rejestr = frm.Rejestr;
            tmp_source = frm.Pozycje;
            kategoria_kpr = frm.Kategoria;
            kategoria_kpr_opis = frm.Opis;
        }
        if (source == null)
            throw new Exception(MainLang.InvoiceNoItems);
        // Transaction type 3 never takes this path; it needs reverse charge or it is refused
        // further down.
        if (!OdwrotneObciazenie && rodzaj_transkacji.Wartosc != 3)
        {
            dokument = NewDocument(Sesja, 0, null, rejestrEdit.Text, Convert.ToInt32(RozliczajVAT), JPK, 1,
                Export, 0, Waluta, kategoria, kategoriaOpisEdit.Text);
            DodajElementyDoRejestru(dokument, source);
            Sesja.Save();
        }
        else if (OdwrotneObciazenie)
        {
            var ue_dostawca = false;
            ValueItem odwrocone_ob_waluta = Waluta;
            if (rodzaj_transkacji.Wartosc == 3)
            {
                // For type 3 the reverse-charge documents use the default currency; if the invoice
                // is already in it, the user must confirm or posting stops.
                if(Waluta == Priteno.WalutaDomyslna && CommonDialogs.MessageBoxYesNo(string.Format(MainLang.SelectDefaultCurrencySaveDifferent, Priteno.WalutaDomyslna.Value.ToString())) == System.Windows.Forms.DialogResult.No)
                    return null;
                ue_dostawca = true;
                odwrocone_ob_waluta = Priteno.WalutaDomyslna;
            }
            dokument = NewDocument(Sesja, 0, null, rejestrEdit.Text, 0, JPK, 1,
               rodzaj_transkacji.Wartosc, 1, Waluta, kategoria, kategoriaOpisEdit.Text);
            DodajElementyDoRejestru(dokument, source);
            Sesja.Save();


            // Second document, linked to the main one and kept in the register returned by the
            // dialog, with the dialog's category and description.
            VAT dokument_odwrotne_obciazenie = NewDocument(Sesja, 1, dokument, rejestr, 1, false, 2,
                   rodzaj_transkacji.Wartosc, 0, odwrocone_ob_waluta, kategoria_kpr, kategoria_kpr_opis);
            dokument_odwrotne_obciazenie.GenerujFSW(dokument, rejestr, NumerFaktury);
            // With ue_dostawca the positions come from ZmienPozycjeWNT on the main document;
            // otherwise they are the positions from the dialog.
            if (ue_dostawca)
            {
                ZmienPozycjeWNT(dokument_odwrotne_obciazenie, dokument);
            }
            else
            {
                DodajElementyDoRejestru(dokument_odwrotne_obciazenie, tmp_source);
            }
            UstawWalute(dokument_odwrotne_obciazenie, odwrocone_ob_waluta,
                DataKursu);
            Sesja.Save();

            // Third document, linked to the second and kept in the header register under the
            // header category.
            VAT dokument_odwrotne_obciazenie_ZW = NewDocument(Sesja, 1, dokument_odwrotne_obciazenie, rejestrEdit.Text, 1, false, 1,
                   rodzaj_transkacji.Wartosc, 0, odwrocone_ob_waluta, kategoria, kategoriaOpisEdit.Text);
            dokument_odwrotne_obciazenie_ZW.GenerujFZW(dokument_odwrotne_obciazenie, rejestrEdit.Text, NumerFaktury);

            if (ue_dostawca)
            {
                ZmienPozycjeWNT(dokument_odwrotne_obciazenie_ZW, dokument);
            }
            else
            {
                // These changes happen after the second document was saved, so they apply to what
                // goes into the third: header category, KolumnaID 0, OdliczeniaID 1.
                foreach (var item in tmp_source)
                {
                    if (kategoria != null)
                    {
                        item.Kategoria = kategoria.Kod;
                        item.KategoriaOpis = kategoriaOpisEdit.Text;
                    }
                    item.KolumnaID = 0;
                    item.OdliczeniaID = 1;
                }

                DodajElementyDoRejestru(dokument_odwrotne_obciazenie_ZW,
                    tmp_source);
            }
            Sesja.Save();
        }
        else if (rodzaj_transkacji.Wartosc == 3 && !OdwrotneObciazenie)
        {
            CommonDialogs.MessageBoxInfo(
                "Zaznacz opcję odwrotne obciążenie, aby móc zaksięgować fakturę z wybranym rodzajem transakcji");
            return null;
        }
        return dokument;
    }

    /// <summary>
    /// Turning reverse charge on forces transaction type 5 and flags every position.
    /// </summary>
    protected override void OdwrotneOdciazenieChange()
    {
        if (OdwrotneObciazenie)
        {
            rodzajTransEdit.EditValue = 5;
            colOdwrotneObciazenie.VisibleIndex = 9;
            foreach (var item in pozycjaClassBindingSource.List)
            {
                var pozycja = (PozycjaClass)item;
                pozycja.OdwrotneObciazenie = true;
            }
            pozycjeView.RefreshData();
        }
        else
        {
            // Turning it off only hides the column; flags already set on positions stay as they
            // are.
            colOdwrotneObciazenie.VisibleIndex = -1;
        }
    }

    /// <summary>
    /// Rows that are not PozycjaClass, and columns other than the two category columns, are
    /// ignored.
    /// </summary>
    protected override void ChangeGridCol(GridColumn col, int row_handle)
    {
        if (pozycjeView.GetRow(row_handle) is not PozycjaClass pozycja)
            return;
        if (col == colKategoria)
            KategoriaGridChange(pozycja, false);
        else if (col == colKategoria2)
            Kategoria2GridChange(pozycja);
    }

    /// <summary>
    /// The list is passed by ref so a match on zero-rate positions hands those positions back to
    /// the caller.
    /// </summary>
    private bool CheckIsOdwrotneObciazenie(ref List<PozycjaClass> tmp_source,
            DaneClass rodzaj_transakacji)
    {
        if (rodzaj_transakacji == null)
            return false;
        // NP positions alone qualify when the transaction type is 1, 3, 4 or 5.
        if (tmp_source.Count > 0)
        {
            if (rodzaj_transakacji.Wartosc == 5 || rodzaj_transakacji.Wartosc == 3 ||
                rodzaj_transakacji.Wartosc == 4 || rodzaj_transakacji.Wartosc == 1)
            {
                return true;
            }
        }
        if (kontrahentPriteno == null)
            return false;
        // Fallback: every grid position whose rate value is 0. For example, with type 2,
        // contractor Export 3 and two 0% rows, this returns true with those two rows.
        tmp_source = pozycjaClassBindingSource.List.Cast<PozycjaClass>()
            .Where(a => a.StawkaVat.Wartosc == 0).ToList();
        // The list is replaced even when this returns false, but AddRejestr uses it only on true.
        if (tmp_source.Count > 0 && kontrahentPriteno.Export == 3)
        {
            return true;
        }
        return false;
    }
}
