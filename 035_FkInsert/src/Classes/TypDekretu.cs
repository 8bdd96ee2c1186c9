/*
 * Holds one ledger register that GetTypyDekretow reads from sl_RejestrKsiegowy rows with a VAT
 * register type. GetShematDekret looks a register up by Id to take its Symbol. TypEwidencji
 * returns the same value as IdTypuEwidVAT.
 */
namespace Fk.Insert.Classes
{
    public class TypDekretu
    {
        public int Id { get; set; }

        public string Symbol { get; set; }

        public bool? PowiazanieZVAT { get; set; }

        public int? RodzajDowodu { get; set; }

        public int? IdTypuEwidVAT { get; set; }

        public int? TypEwidencji => IdTypuEwidVAT;

        public int? TypObiektuPowiazanego { get; set; }

        public TypDekretu(int Id, string Symbol, bool? PowiazanieZVAT, int? RodzajDowodu, int? IdTypuEwidVAT)
        {
            this.Id = Id;
            this.Symbol = Symbol;
            this.PowiazanieZVAT = PowiazanieZVAT;
            this.RodzajDowodu = RodzajDowodu;
            this.IdTypuEwidVAT = IdTypuEwidVAT;
        }
    }
}
