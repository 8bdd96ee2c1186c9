/*
 * Holds the single net, VAT, gross and rate set of a version 4 Symfonia register; the unnumbered
 * source fields map to properties with a 1 suffix.
 */
using Common.Migrations.Symfonia;



namespace Common.Migrations.RvatConverters.Symfonia2Priteno
{
    public class SymfoniaRejestrV4 : SymfoniaItemCore, ISymfoniaItem
    {
        [SymfoniaElement("netto")]
        public decimal Netto1 { get; set; }
        [SymfoniaElement("vat")]
        public decimal Vat1 { get; set; }
        [SymfoniaElement("brutto")]
        public decimal Brutto1 { get; set; }
        [SymfoniaElement("stawka")]
        public decimal Stawka1 { get; set; }
       
        public SymfoniaRejestrV4(string[] lines) : base(lines)
        {
        }
    }
}
