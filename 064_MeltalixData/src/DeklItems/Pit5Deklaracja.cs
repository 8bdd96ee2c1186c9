namespace Meltalix.Data.DeklItems
{
    /// <summary>
    /// Income tax advance (PIT-5, PIT-5L, PIT-4R) totals.
    /// </summary>
    public class Pit5Deklaracja : IDeklaracjaItem
    {
        public decimal Przychod { get; set; }
        public decimal Koszty { get; set; }
        public decimal Dochod { get; set; }
        public decimal Podatek { get; set; }
        public decimal Zaliczki { get; set; }
        public decimal DoZaplaty { get; set; }
        public decimal DoZwrotu { get; set; }

        public override string ToString()
        {
            return string.Format("Przychód: {0:C}\nKoszty: {1:C}\nDochód: {2:C}\nPodatek: {3:C}", Przychod, Koszty, Dochod, Podatek);
        }
    }
}
