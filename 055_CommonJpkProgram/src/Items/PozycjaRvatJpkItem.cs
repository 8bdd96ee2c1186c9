using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using System.Collections.Generic;
using System.Linq;

namespace Common.JpkProgram.Items
{
    /// <summary>
    /// A VAT line of a register entry of the JPK program; a new line takes the 23% rate.
    /// </summary>
    public class PozycjaRvatJpkItem : PozycjaVatBase
    {
        public PozycjaRvatJpkItem(List<StawkaVat> stawki_vat) : base(stawki_vat)
        {
            var stawka = stawki_vat?.FirstOrDefault(s => s.Wartosc == 23);
            if (stawka != null)
            {
                IdStawka = stawka.ID;
            }
        }
    }
}
