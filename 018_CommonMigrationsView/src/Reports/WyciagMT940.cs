using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Meltalix.DB.Model;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Common.Migrations.View.Reports
{
    /// <summary>
    /// One line of the statement printout: amounts already formatted with the balance below them.
    /// </summary>
    public class Mt940PdfItem
    {
        public string Data { get; set; }
        public string NrRachunku { get; set; }
        public string Opis { get; set; }
        public string Kwota { get; set; }
    }

    /// <summary>
    /// Bank statement of an MT940 account: the account, its client and the booking period above,
    /// one row per transaction (Mt940PdfItem) below.
    /// </summary>
    public class WyciagMT940 : XtraReport
    {
        public WyciagMT940(List<Mt940BankTransaction> items, KontoMt940 konto)
        {
            PaperKind = DXPaperKind.A4;
            Margins = new DXMargins(40f, 40f, 50f, 50f);
            Font = new DXFont("Arial", 8f);
            var szerokosc = PageWidth - Margins.Left - Margins.Right;
            var okres = items.Count > 0 ? $"{items.Min(a => a.DataKsiegowania):dd.MM.yyyy} - {items.Max(a => a.DataKsiegowania):dd.MM.yyyy}" : string.Empty;

            var header = new PageHeaderBand { HeightF = 95f };
            header.Controls.Add(new XRLabel { Text = "Wyciąg bankowy", Font = new DXFont("Arial", 14f, DXFontStyle.Bold), LocationFloat = new PointFloat(0f, 0f), SizeF = new SizeF(szerokosc, 30f) });
            header.Controls.Add(new XRLabel
            {
                Text = $"Rachunek: {konto?.NrKonta} {konto?.NazwaBanku}\nKlient: {konto?.Klient?.Nazwa}\nOkres: {okres}",
                Multiline = true,
                LocationFloat = new PointFloat(0f, 32f),
                SizeF = new SizeF(szerokosc, 40f)
            });
            header.Controls.Add(Wiersz(szerokosc, 72f, true, "Data", "Rachunek kontrahenta", "Tytuł", "Kwota / saldo"));

            var detail = new DetailBand { HeightF = 30f };
            detail.Controls.Add(Wiersz(szerokosc, 0f, false, "[Data]", "[NrRachunku]", "[Opis]", "[Kwota]"));

            Bands.AddRange(new Band[] { header, detail });
        }

        private static XRTable Wiersz(float szerokosc, float y, bool naglowek, params string[] teksty)
        {
            var wagi = new[] { 1.0, 2.5, 4.0, 1.5 };
            var wiersz = new XRTableRow();
            for (int i = 0; i < teksty.Length; i++)
            {
                var komorka = new XRTableCell { Text = teksty[i], Weight = wagi[i], Multiline = true, Padding = new PaddingInfo(3, 3, 2, 2) };
                if (naglowek)
                    komorka.Font = new DXFont("Arial", 8f, DXFontStyle.Bold);
                wiersz.Cells.Add(komorka);
            }
            var tabela = new XRTable { LocationFloat = new PointFloat(0f, y), SizeF = new SizeF(szerokosc, 23f), Borders = BorderSide.All };
            tabela.Rows.Add(wiersz);
            return tabela;
        }
    }
}
