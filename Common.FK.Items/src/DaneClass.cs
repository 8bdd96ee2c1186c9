namespace Common.FK.Items
{
    /// <summary>
    /// A name with its numeric value, as the accounting programs' lookup lists hold them.
    /// </summary>
    public class DaneClass
    {
        public string Nazwa { get; set; } = string.Empty;
        public int Wartosc { get; set; }

        public DaneClass()
        {
        }

        public DaneClass(string nazwa, int wartosc)
        {
            Nazwa = nazwa;
            Wartosc = wartosc;
        }
    }
}
