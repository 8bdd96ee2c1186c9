namespace Meltalix.Data.DeklItems
{
    /// <summary>
    /// CIT totals.
    /// </summary>
    public class CitDeklaracja : IDeklaracjaItem
    {
        public decimal Przychod { get; set; }
        public decimal Koszty { get; set; }
        public decimal Dochod { get; set; }
        public decimal Podatek { get; set; }

        public override string ToString()
        {
            return string.Format("Przychód: {0:C}\nKoszty: {1:C}\nDochód: {2:C}\nPodatek: {3:C}", Przychod, Koszty, Dochod, Podatek);
        }
    }
}
