using System.Collections.Generic;
using Common.FK.Items;
using Meltalix.Data.Items;

namespace Fk.Insert.Classes
{
    /// <summary>
    /// Kontrahent dodawany do Insert GT: domyślne ewidencje, kategorie i odliczenia VAT, grupa, konto analityczne
    /// i rachunki bankowe.
    /// </summary>
    public class KontrahentInsertItem : KontrahentItem
    {
        /// <summary>
        /// Numer konta analitycznego; null bierze następny wolny.
        /// </summary>
        public string KontoAnalityczne { get; set; }

        public int? RodzajID { get; set; }

        public int? OdliczeniaID { get; set; }

        public DaneClass Grupa { get; set; }

        public int? KategoriaKH { get; set; }

        public EwidencjaItem EwidencjaSprzedaz { get; set; }

        public EwidencjaItem EwidencjaZakup { get; set; }

        public CountryItem Panstwo { get; set; }

        public List<KontoBankoweItem> KontaBankowe { get; set; } = new List<KontoBankoweItem>();
    }

    /// <summary>
    /// Rachunek bankowy kontrahenta
    /// </summary>
    public class KontoBankoweItem
    {
        public string Numer { get; set; }

        public string Bank { get; set; }

        public string Iban { get; set; }

        public bool Domyslne { get; set; }
    }
}
