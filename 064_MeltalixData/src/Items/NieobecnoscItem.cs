/*
 * Holds one employee absence: the period Od to Do, a numeric Typ, the sick-note series and number,
 * a disease code, and the PracownikItem it belongs to.
 */
using System;

namespace Meltalix.Data.Items
{
    public class NieobecnoscItem
    {
        public string PracownikKod { get; set; } = string.Empty;
        public string ZwolnienieSeria { get; set; } = string.Empty;
        public string ZwolnienieNumer { get; set; } = string.Empty;
        public string KodChorobyB { get; set; } = string.Empty;
        public DateTime Od { get; set; }
        public DateTime Do { get; set; }
        public int Typ { get; set; }

        public PracownikItem Pracownik { get; set; }

        public override string ToString()
        {
            // Pracownik must be set before this is called. Both dates use the current culture's
            // default DateTime format.
            return string.Format("{0} [{1}-{2}]", Pracownik.ImieNazwisko, Od, Do);
        }
    }
}
