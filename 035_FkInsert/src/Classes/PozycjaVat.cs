using System.Collections.Generic;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Fk.Insert.Classes
{
    /// <summary>
    /// Pozycja rejestru VAT Insert GT; dla waluty innej niż PLN kwoty w walucie są w PozycjeWaluta.
    /// </summary>
    public class PozycjaVat : PozycjaVatBase
    {
        public PozycjaVat() : base(new List<StawkaVat>())
        {
        }

        public PozycjaVat(List<StawkaVat> stawki_vat) : base(stawki_vat)
        {
        }

        /// <summary>
        /// Rodzaj zakupu pozycji (dv_Typ); poniżej 1 bierze rodzaj transakcji.
        /// </summary>
        public int RodzajID { get; set; }

        public List<PozycjaWaluta> PozycjeWaluta { get; set; } = new List<PozycjaWaluta>();
    }

    /// <summary>
    /// Kwoty pozycji w walucie dokumentu
    /// </summary>
    public class PozycjaWaluta
    {
        public decimal Netto { get; set; }

        public decimal Vat { get; set; }

        public decimal Brutto { get; set; }
    }
}
