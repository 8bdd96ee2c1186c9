using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using Meltalix.Kancelaria.Items;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace Meltalix.Kancelaria.View.Reports
{
    /// <summary>
    /// Envelopes of the letters as a PDF: one page of the envelope's size (landscape) for each letter, with the
    /// addressee in the lower right part.
    /// </summary>
    public class EnvelopeCreator
    {
        /// <summary>
        /// Sizes in millimetres, long side first.
        /// </summary>
        private static readonly Dictionary<RozmiarKoperty, SizeF> rozmiary = new Dictionary<RozmiarKoperty, SizeF>
        {
            { RozmiarKoperty.C4, new SizeF(324f, 229f) },
            { RozmiarKoperty.C5, new SizeF(229f, 162f) },
            { RozmiarKoperty.C6, new SizeF(162f, 114f) },
            { RozmiarKoperty.DL, new SizeF(220f, 110f) }
        };

        public byte[] Create(RozmiarKoperty rozmiar, List<KorespondencjaItem> items)
        {
            var mm = rozmiary[rozmiar];
            var report = new XtraReport
            {
                PageWidth = (int)(mm.Width / 25.4f * 100f),
                PageHeight = (int)(mm.Height / 25.4f * 100f),
                Margins = new DXMargins(30f, 30f, 30f, 30f),
                Font = new DXFont("Arial", rozmiar == RozmiarKoperty.C4 ? 14f : 11f),
                DataSource = items.Select(a => new { Adres = a.Kontakt.Adress(true) }).ToList()
            };
            var szerokosc = report.PageWidth - 60f;
            var wysokosc = report.PageHeight - 60f;

            // The band fills the page, so every letter starts a page of its own.
            var detail = new DetailBand { HeightF = wysokosc };
            detail.Controls.Add(new XRLabel
            {
                Text = "[Adres]",
                Multiline = true,
                CanGrow = false,
                LocationFloat = new PointFloat(szerokosc * 0.45f, wysokosc * 0.5f),
                SizeF = new SizeF(szerokosc * 0.55f, wysokosc * 0.45f)
            });
            report.Bands.Add(detail);

            using (var stream = new MemoryStream())
            {
                report.ExportToPdf(stream);
                return stream.ToArray();
            }
        }
    }
}
