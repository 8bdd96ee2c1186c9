namespace Meltalix.Data.DeklItems
{
    /// <summary>
    /// ZUS DRA contributions.
    /// </summary>
    public class DraDeklaracja : IDeklaracjaItem
    {
        public decimal Spoleczne { get; set; }
        public decimal Zdrowotne { get; set; }
        public decimal FpFgps { get; set; }

        public override string ToString()
        {
            return string.Format("Społeczne: {0:C}\nZdrowotne: {1:C}\nFP/FGŚP: {2:C}", Spoleczne, Zdrowotne, FpFgps);
        }
    }
}
