using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Linq;

namespace Meltalix.Kancelaria.View.Reports
{
    /// <summary>
    /// An A4 list: a title, a header row and one table row for each data row; columns are (caption, field, weight).
    /// </summary>
    public class ListaReport : XtraReport
    {
        public ListaReport(string tytul, string podtytul, params (string caption, string field, double weight)[] kolumny)
        {
            PaperKind = DXPaperKind.A4;
            Margins = new DXMargins(40f, 40f, 50f, 50f);
            Font = new DXFont("Arial", 8f);
            var szerokosc = PageWidth - Margins.Left - Margins.Right;

            var header = new PageHeaderBand { HeightF = 90f };
            header.Controls.Add(new XRLabel
            {
                Text = tytul,
                Font = new DXFont("Arial", 14f, DXFontStyle.Bold),
                LocationFloat = new PointFloat(0f, 0f),
                SizeF = new SizeF(szerokosc, 30f)
            });
            header.Controls.Add(new XRLabel
            {
                Text = podtytul,
                Multiline = true,
                LocationFloat = new PointFloat(0f, 32f),
                SizeF = new SizeF(szerokosc, 30f)
            });
            header.Controls.Add(Tabela(szerokosc, 65f, kolumny.Select(k => new XRTableCell { Text = k.caption, Weight = k.weight, Font = new DXFont("Arial", 8f, DXFontStyle.Bold) })));

            var detail = new DetailBand { HeightF = 25f };
            detail.Controls.Add(Tabela(szerokosc, 0f, kolumny.Select(k => new XRTableCell { Text = "[" + k.field + "]", Weight = k.weight, Multiline = true })));

            Bands.AddRange(new Band[] { header, detail });
        }

        private static XRTable Tabela(float szerokosc, float y, System.Collections.Generic.IEnumerable<XRTableCell> komorki)
        {
            var wiersz = new XRTableRow();
            foreach (var komorka in komorki)
            {
                komorka.Padding = new PaddingInfo(3, 3, 2, 2);
                wiersz.Cells.Add(komorka);
            }
            var tabela = new XRTable
            {
                LocationFloat = new PointFloat(0f, y),
                SizeF = new SizeF(szerokosc, 25f),
                Borders = BorderSide.All
            };
            tabela.Rows.Add(wiersz);
            return tabela;
        }
    }

    public class DziennikOdbiorczyReport : ListaReport
    {
        public DziennikOdbiorczyReport(string tytul)
            : base(tytul, string.Empty,
                ("Lp.", "Lp", 0.5), ("Data", "Data", 1.5), ("Od kogo / do kogo", "OdKogo", 3), ("Nr nadawczy", "NrNadawczy", 1.5),
                ("Nr odpowiedzi", "NrOdpowiedzi", 1.2), ("Treść", "Tresc", 3), ("Uwagi", "Uwagi", 1.5))
        {
        }
    }

    public class DrukNaPoczteReport : ListaReport
    {
        public DrukNaPoczteReport(string nadawca)
            : base("Zestawienie przesyłek nadanych", "Nadawca: " + nadawca,
                ("Lp.", "Lp", 0.5), ("Adresat", "Adresat", 3), ("Miejsce doręczenia", "MiejsceDoreczenia", 3), ("Masa", "Masa", 1),
                ("Nr nadawczy", "NrNadawczy", 2))
        {
        }
    }
}
