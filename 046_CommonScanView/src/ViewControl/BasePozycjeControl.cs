using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Functions;
using Common.Priteno.Classes;
using Common.Scan.Items;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Data.Items;

namespace Common.Scan.View.ViewControl
{
    /// <summary>
    /// The invoice's detailed lines as they were read from the scan, each with the category of
    /// the VAT line of its rate.
    /// </summary>
    public class BasePozycjeControl : XtraUserControl
    {
        public class PozycjaSzczegolowa
        {
            public string Nazwa { get; set; }
            public decimal Ilosc { get; set; }
            public string Jm { get; set; }
            public decimal Netto { get; set; }
            public decimal Vat { get; set; }
            public string Stawka { get; set; }
            public string Kategoria { get; set; }
        }

        private readonly GridControl pozycjeGrid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView pozycjeView = new GridView();
        private List<PozycjaSzczegolowa> pozycje = new List<PozycjaSzczegolowa>();
        private ScanViewParams viewParams;

        public BasePozycjeControl()
        {
            pozycjeGrid.MainView = pozycjeView;
            Controls.Add(pozycjeGrid);
            PozycjeView = pozycjeView;
        }

        public GridView PozycjeView { get; set; }

        public bool IsFastInput { get; set; }

        public string WebKatalog { get; set; }

        public void InitView(ScanViewParams p)
        {
            viewParams = p;
        }

        /// <summary>
        /// Reads the lines from the document's invoice; the VAT lines (pozycjeVat) give each rate's
        /// category.
        /// </summary>
        public void LoadPosition(Meltalix.DB.Model.DaneFaktury df, List<StawkaVat> stawki, BindingSource pozycjeVat, string kontrahent)
        {
            var xml = df?.NewXml ?? df?.Xml;
            var faktura = string.IsNullOrEmpty(xml) ? new Faktura() : Faktura.DeserializeXml(xml);
            pozycje = faktura.PozycjeDetails.Select(p => new PozycjaSzczegolowa
            {
                Nazwa = p.NazwaTowaruUslugi,
                Ilosc = p.Ilosc,
                Jm = p.JednostkaMiary,
                Netto = p.KwotaNetto,
                Vat = p.KwotaVat,
                Stawka = p.StawkaVatMob.DescriptionAttr()
            }).ToList();
            foreach (PozycjaClass poz in pozycjeVat.List.OfType<PozycjaClass>())
            {
                ChangeCategory(poz);
            }
            pozycjeGrid.DataSource = pozycje;
        }

        public void ChangeCategory(PozycjaClass poz)
        {
            foreach (var p in pozycje.Where(a => a.Stawka == poz.StawkaVat?.Nazwa))
            {
                p.Kategoria = poz.Kategoria;
            }
            pozycjeView.RefreshData();
        }

        public void ChangeCategory(string kod)
        {
            foreach (var p in pozycje.Where(a => string.IsNullOrEmpty(a.Kategoria)))
            {
                p.Kategoria = kod;
            }
            pozycjeView.RefreshData();
        }
    }
}
