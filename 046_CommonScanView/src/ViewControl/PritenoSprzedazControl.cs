using System.Collections.Generic;
using System.Linq;
using CDNBase;
using CDNRVAT;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Common.Functions;
using Common.Priteno.Classes;
using Meltalix.Data.Items;

namespace Common.Scan.View.ViewControl
{
    public partial class PritenoSprzedazControl : BasePritenoControl
    {
        private readonly GridColumn colKategoria;
        private readonly GridColumn colKategoria2;
        private readonly GridColumn colKwotaBrutto;

        public override decimal RazemBrutto
        {
            get
            {
                if (colKwotaBrutto.SummaryItem.SummaryValue.ToString().DecimalTryParse(out decimal val))
                    return val;
                return 0;
            }
        }

        public PritenoSprzedazControl(FkViewParams p)
            : base(p)
        {
            // The sale grid has the purchase grid's columns without the deduction one.
            colKategoria = DodajKolumne("colKategoria", "Kategoria", null, kategoriaItem);
            DodajKolumne("colKategoriaOpis", "KategoriaOpis", "Opis", null)
                .Summary.Add(new GridColumnSummaryItem(SummaryItemType.Custom, "KategoriaOpis", "RAZEM:"));
            DodajKolumne("colKwotaNetto", "KwotaNetto", null, cenaNettoItem)
                .Summary.Add(new GridColumnSummaryItem(SummaryItemType.Sum, "KwotaNetto", "{0:n2}"));
            DodajKolumne("colStawkaVat", "IdStawka", "Stawka VAT", stawkaVatItem);
            DodajKolumne("colKwotaVat", "KwotaVat", null, cenaVatItem)
                .Summary.Add(new GridColumnSummaryItem(SummaryItemType.Sum, "KwotaVat", "{0:n2}"));
            colKwotaBrutto = DodajKolumne("colKwotaBrutto", "KwotaBrutto", null, cenaBruttoEdit);
            colKwotaBrutto.Summary.Add(new GridColumnSummaryItem(SummaryItemType.Sum, "KwotaBrutto", "{0:n2}"));
            DodajKolumne("colRodzaj", "RodzajID", "Rodzaj", rodzajItem);
            var colKolumna = DodajKolumne("colKolumna", "KolumnaID", "Kolumna", kolumnaItem);
            colKategoria2 = DodajKolumne("colKategoria2", "Kategoria2", "Kategoria 2", kategoriaItem);
            colKategoria2.Visible = false;
            DodajKolumne("colKategoriaOpis2", "KategoriaOpis2", "Opis 2", null).Visible = false;
            if (p.ProgramFk.Firma.RodzajKsiegowosci == Enums.RodzajKsiegowosci.EWiR)
            {
                colKolumna.Visible = false;
            }
        }

        private GridColumn DodajKolumne(string name, string field, string caption, RepositoryItem edit)
        {
            var col = new GridColumn { Name = name, FieldName = field, ColumnEdit = edit, Visible = true };
            if (caption != null)
                col.Caption = caption;
            pozycjeView.Columns.Add(col);
            col.VisibleIndex = pozycjeView.Columns.Count - 1;
            return col;
        }

        public override void LoadDataSources()
        {
            base.LoadDataSources();
            kodyJpkInput.SetKodyJpkSource(Priteno.GetKodyJpkByType(Enums.TypRejestru.Sprzedaz));
            rodzajTransEdit.Properties.DataSource = Priteno.StatusyOdbiorcy;
            rodzajTransEdit.Properties.ForceInitialize();
            rejestrEdit.Properties.Items.AddRange(Priteno.RejestrySprzedazy);
            kategoriaEdit.Properties.DataSource = Priteno.KategorieListSprzedaz;
            kategoriaEdit.Properties.ForceInitialize();
            kategoriaItem.Items.AddRange(Priteno.KategorieListSprzedaz.Select(k => k.Kod).ToList());
            rodzajItem.DataSource = Priteno.RodzajSprzedaz;
            rodzajItem.ForceInitialize();
            kolumnaItem.DataSource = Priteno.KolumnyKPRSprzedaz;
            kolumnaItem.ForceInitialize();

            if (Priteno.RejestrySprzedazy.Contains("SPRZEDAŻ"))
            {
                rejestrEdit.SelectedItem = "SPRZEDAŻ";
            }
            else if (Priteno.RejestrySprzedazy.Count > 0)
            {
                rejestrEdit.SelectedIndex = 0;
            }
        }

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
                if (faktura.IsCorrect || StatusDaneFaktury == Enums.DaneFakturyStatus.Opeacja || StatusDaneFaktury == Enums.DaneFakturyStatus.Projekt)
                {
                    pozycja.Kategoria = item.Kategoria;
                    pozycja.KategoriaOpis = item.KategoriaOpis;
                    pozycja.KwotaNetto = item.KwotaNetto;
                    if (StatusDaneFaktury == Enums.DaneFakturyStatus.Opeacja)
                    {
                        if (int.TryParse(item.StawkaVatId, out var idStawka))
                            pozycja.IdStawka = idStawka;
                    }
                    else
                    {
                        var stawka = GetStawkaVatByName(item);
                        if (stawka != null)
                            pozycja.IdStawka = stawka.ID;
                    }
                    pozycja.KwotaVat = item.KwotaVat;
                    pozycja.KolumnaID = item.KolumnaKPR;
                    pozycja.RodzajID = item.RodzajZakupId;
                    pozycja.Podzielono = item.Podzielono;
                }
                else
                {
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
            base.SetScanSource(faktura);
        }

        public override VAT AddRejestr(AdoSession Sesja)
        {
            List<PozycjaClass> source = pozycjaClassBindingSource.List.Cast<PozycjaClass>().ToList();
            // A sale entry (type 2) of the buyer, in the sale register chosen on the form.
            VAT dokument = NewDocument(Sesja, 0, null, rejestrEdit.Text, System.Convert.ToInt32(RozliczajVAT), JPK, 2,
                Export, 0, Waluta, kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass, kategoriaOpisEdit.Text);
            DodajElementyDoRejestru(dokument, source);
            Sesja.Save();
            return dokument;
        }

        protected override void ChangeGridCol(GridColumn col, int row_handle)
        {
            if (pozycjeView.GetRow(row_handle) is not PozycjaClass pozycja)
                return;
            if (col == colKategoria)
                KategoriaGridChange(pozycja, false);
            else if (col == colKategoria2)
                Kategoria2GridChange(pozycja);
        }
    }
}
