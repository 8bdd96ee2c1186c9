using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Tax settlement rule.
    /// </summary>
    public enum PitVatZasada
    {
        [Description("Zasady ogólne")]
        Ogolna = 0,
        [Description("Podatek liniowy")]
        Liniowy = 1,
        [Description("Ryczałt")]
        Ryczalt = 2
    }
}
