using System.Collections.Generic;
using System.Linq;

namespace TelteVia.Reports.Items
{
    public class DluznikItem
    {
        public string NazwaKnt { get; set; }
        public string NipKnt { get; set; }
        public string Opiekun { get; set; }
        public List<PozycjeDluznikItem> Pozycje { get; set; } = new List<PozycjeDluznikItem>();

        /// <summary>
        /// The invoices one to a line, as the report prints them.
        /// </summary>
        public string PozycjeTekst => string.Join("\n", Pozycje.Select(a =>
            $"{a.NumerFaktury}   wyst. {a.DataWystawienia}   termin {a.TerminPlatnosci}   dni po terminie: {a.DniPoTerminie}   brutto: {a.Brutto:n2}"));
    }

    public class PozycjeDluznikItem
    {
        public string NumerFaktury { get; set; }
        public string DataWystawienia { get; set; }
        public string TerminPlatnosci { get; set; }
        public int DniPoTerminie { get; set; }
        public decimal Brutto { get; set; }
    }

    public class ChartItem
    {
        public string Label { get; set; }
        public decimal RazemBrutto { get; set; }
    }
}
