namespace Meltalix.Data.DeklItems
{
    /// <summary>
    /// Annual PIT-36 / PIT-36L totals.
    /// </summary>
    public class Pit36Deklaracja : Pit5Deklaracja
    {
        public override string ToString()
        {
            return base.ToString() + string.Format("\nZaliczki: {0:C}\nDo zapłaty: {1:C}\nDo zwrotu: {2:C}", Zaliczki, DoZaplaty, DoZwrotu);
        }
    }
}
