namespace Common.FK.Items
{
    /// <summary>
    /// A name with a text value, e.g. a language code.
    /// </summary>
    public class DaneClassStr
    {
        public string Nazwa { get; set; } = string.Empty;
        public string Wartosc { get; set; } = string.Empty;
    }
}
