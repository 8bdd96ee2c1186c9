using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Unit of a price-list service: counted in pieces, or by time (minutes logged, billed in hours).
    /// </summary>
    public enum JednostkaMiary
    {
        [Description("Sztuki")]
        Sztuki = 0,
        [Description("Godziny")]
        Godziny = 1
    }
}
