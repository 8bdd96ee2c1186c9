using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Payment method of an online invoice.
    /// </summary>
    public enum MetodaPlatnosciOnline
    {
        [Description("Przelew")]
        Przelew = 0,
        [Description("Przelew 30 dni")]
        Przelew30 = 1,
        [Description("Przelew bankowy")]
        PrzelewBank = 2,
        [Description("Przelew (Uberall)")]
        PrzelewUberall = 3,
        [Description("Gotówka")]
        GotowkaAdres = 4,
        [Description("Odbiór osobisty")]
        Odbiór = 5,
        [Description("Bon towarowy")]
        Bon_towarowy = 6
    }
}
