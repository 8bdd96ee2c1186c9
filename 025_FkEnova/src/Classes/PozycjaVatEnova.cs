using System.Collections.Generic;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Fk.Enova.Classes
{
    /// <summary>
    /// VAT line of an enova365 register entry with its deduction, kind and group values and the two
    /// sale flags (PSD, NSS).
    /// </summary>
    public class PozycjaVatEnova : PozycjaVatBase
    {
        public PozycjaVatEnova(List<StawkaVat> stawki_vat) : base(stawki_vat)
        {
        }

        public int OdliczenieID { get; set; }
        public int RodzajID { get; set; }
        public int Grupa { get; set; }
        public bool PSD { get; set; }
        public bool NSS { get; set; }
    }
}
