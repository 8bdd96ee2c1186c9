using System;
using System.Linq;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// The VAT summary of the invoice, one PozycjaNr line per rate, with its totals.
    /// </summary>
    [Serializable]
    public class PozycjeFvat
    {
        public NrPozycjiClass[] PozycjaNr { get; set; } = new NrPozycjiClass[0];

        public decimal NettoRazem => PozycjaNr?.Sum(a => a.KwotaNetto) ?? 0m;

        public decimal BruttoRazem => PozycjaNr?.Sum(a => a.KwotaBrutto) ?? 0m;
    }
}
