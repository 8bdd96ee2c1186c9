/*
 * Holds one register line read from a Symfonia section and derives VAT and gross from the net
 * value and its percentage rate.
 */
using Common.Migrations.Symfonia;



namespace Common.Migrations.RvatConverters.Symfonia2Priteno
{
    public class SymfoniaRejestrPozycja : SymfoniaItemCore, ISymfoniaItem
    {
        [SymfoniaElement("wartosc")]
        public decimal Wartosc { get; set; }
        [SymfoniaElement("Stawka")]
        public decimal Stawka { get; set; }
        [SymfoniaElement("opis")]
        public string Opis { get; set; } = string.Empty;
        [SymfoniaElement("usluga")]
        public bool Usluga { get; set; }
        public decimal Vat
        {
            get {
                // Stawka is a percentage applied without rounding: Wartosc 100 at Stawka 23 gives
                // Vat 23 and Brutto 123.
                return Wartosc * (Stawka / 100);
            }
        }
        public decimal Brutto
        {
            get
            {
                return Wartosc * (1 + (Stawka / 100));
            }
        }
        public SymfoniaRejestrPozycja(string[] lines) : base(lines)
        {
        }
    }
}
