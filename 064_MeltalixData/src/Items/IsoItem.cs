namespace Meltalix.Data.Items
{
    /// <summary>
    /// Country with its two- and three-letter ISO codes and EU membership.
    /// </summary>
    public class IsoItem
    {
        public string Iso2 { get; set; } = string.Empty;

        public string Iso3 { get; set; } = string.Empty;

        public string Panstwo { get; set; } = string.Empty;

        public bool IsUE { get; set; }
    }
}
