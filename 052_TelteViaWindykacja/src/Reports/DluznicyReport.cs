using DevExpress.DataAccess.ObjectBinding;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Linq;
using TelteVia.Reports.Items;

namespace TelteVia.Reports
{
    /// <summary>
    /// The debtors (DluznikItem) with their unpaid invoices, and the sums by days past due from objectDataSource2
    /// (ChartItem) at the end.
    /// </summary>
    public class DluznicyReport : XtraReport
    {
        public ObjectDataSource objectDataSource2 = new ObjectDataSource();

        public DluznicyReport()
        {
            PaperKind = DXPaperKind.A4;
            Margins = new DXMargins(40f, 40f, 50f, 50f);
            Font = new DXFont("Arial", 8f);
            var szerokosc = PageWidth - Margins.Left - Margins.Right;

            var header = new ReportHeaderBand { HeightF = 40f };
            header.Controls.Add(new XRLabel
            {
                Text = "Lista dłużników",
                Font = new DXFont("Arial", 14f, DXFontStyle.Bold),
                LocationFloat = new PointFloat(0f, 0f),
                SizeF = new SizeF(szerokosc, 30f)
            });

            var detail = new DetailBand { HeightF = 45f };
            detail.Controls.Add(new XRLabel
            {
                Text = "[NazwaKnt], NIP: [NipKnt], opiekun: [Opiekun]",
                Font = new DXFont("Arial", 9f, DXFontStyle.Bold),
                LocationFloat = new PointFloat(0f, 5f),
                SizeF = new SizeF(szerokosc, 20f)
            });
            detail.Controls.Add(new XRLabel
            {
                Text = "[PozycjeTekst]",
                Multiline = true,
                LocationFloat = new PointFloat(15f, 25f),
                SizeF = new SizeF(szerokosc - 15f, 20f)
            });

            var footer = new ReportFooterBand { HeightF = 30f };
            footer.Controls.Add(new XRLabel
            {
                Text = "Razem brutto po terminie:\n[Parameters.Podsumowanie]",
                Multiline = true,
                LocationFloat = new PointFloat(0f, 10f),
                SizeF = new SizeF(szerokosc, 20f),
                Borders = BorderSide.Top
            });
            Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "Podsumowanie", Value = new Podsumowanie(this), Visible = false });

            Bands.AddRange(new Band[] { header, detail, footer });
        }

        /// <summary>
        /// The sums of objectDataSource2, read when the report is laid out.
        /// </summary>
        private class Podsumowanie
        {
            private readonly DluznicyReport report;

            public Podsumowanie(DluznicyReport report)
            {
                this.report = report;
            }

            public override string ToString()
            {
                var dane = report.objectDataSource2.DataSource as System.Collections.IEnumerable;
                return dane == null ? string.Empty : string.Join("\n", dane.Cast<ChartItem>().Select(a => $"{a.Label}: {a.RazemBrutto:n2}"));
            }
        }
    }
}
