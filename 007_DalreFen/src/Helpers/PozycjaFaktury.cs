/*
 * Keeps one invoice position per VAT rate, with gross derived as net plus VAT.
 */
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.Helpers
{
    public class PozycjaFaktury
    {
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
        public decimal StawkaVat { get; private set; }
        /// <summary>
        /// Computed on each read, so it follows later changes to Netto or Vat.
        /// </summary>
        public decimal Brutto => Netto + Vat;

        public StawkaVatMob StawkaVatMob { get; set; }
        public LineItem Line { get; set; }

        public PozycjaFaktury(decimal netto, decimal vat, decimal stawka_vat,StawkaVatMob vatMob, LineItem line)
        {
            Netto = netto;
            Vat = vat;

            StawkaVatMob = vatMob;
            StawkaVat = stawka_vat;
            this.Line = line;
        }

        public override string ToString()
        {
            return $"{Netto} + {Vat} = {Brutto} ---> {StawkaVat}";
        }
    }

    public class PozycjeCollections
    {
        public List<PozycjaFaktury> Pozycje { get; private set; } = new List<PozycjaFaktury>();

        public void AddPozycja(decimal netto, decimal vat, decimal stawka_vat, StawkaVatMob vatMob, LineItem line)
        {
            // Zero net amounts are ignored.
            if(netto == 0.00M)
            {
                return;
            }

            var poz = Pozycje.FirstOrDefault(a => a.StawkaVat == stawka_vat);
            if(poz == null)
            {
                Pozycje.Add(new PozycjaFaktury(netto, vat, stawka_vat, vatMob, line));
                return;
            }

            // Only the largest net per rate is kept: after (100, 23) at 0.23, adding (50, 11.5)
            // changes nothing, while (200, 46) replaces Netto, Vat and Line; StawkaVatMob stays
            // from the first entry.
            if(poz.Netto < netto)
            {
                poz.Netto = netto;
                poz.Vat = vat;
                poz.Line = line;

            }
        }
    }
}
