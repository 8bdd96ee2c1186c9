using System;

namespace Fk.Insert.Classes
{
    /// <summary>
    /// The converted amounts of a currency VAT line: the net at the rate of exchange, its VAT at
    /// the line's rate (in percent) and the gross.
    /// </summary>
    public class PozycjaVatWaluta : PozycjaWaluta
    {
        public PozycjaVatWaluta(decimal stawka, decimal kurs, decimal netto)
        {
            Netto = Math.Round(netto * kurs, 2);
            Vat = Math.Round(Netto * stawka / 100, 2, MidpointRounding.AwayFromZero);
            Brutto = Netto + Vat;
        }
    }
}
