namespace Meltalix.Data.DeklItems
{
    /// <summary>
    /// Lump-sum income tax (PIT-28 advance) totals.
    /// </summary>
    public class PPEDeklaracja : IDeklaracjaItem
    {
        public decimal Przychod { get; set; }
        public decimal Koszty { get; set; }
        public decimal Dochod { get; set; }
        public decimal Podatek { get; set; }

        public override string ToString()
        {
            return string.Format("Przychód: {0:C}\nPodatek: {1:C}", Przychod, Podatek);
        }
    }
}
