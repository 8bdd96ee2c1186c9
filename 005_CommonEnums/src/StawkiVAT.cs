using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// VAT rate of a line; the names the callers use for one rate share its value.
    /// </summary>
    public enum StawkiVAT
    {
        D = 0,
        [Description("23%")]
        Stawka23 = 23,
        Stawka_23 = Stawka23,
        VAT23 = Stawka23,
        TwentyThree = Stawka23,
        [Description("8%")]
        Stawka8 = 8,
        Eight = Stawka8,
        [Description("5%")]
        Stawka5 = 5,
        Five = Stawka5,
        [Description("0%")]
        Stawka0 = 100,
        Zero = Stawka0,
        [Description("zw")]
        StawkaZW = 101,
        ZW = StawkaZW,
        Zwolniony = StawkaZW,
        [Description("np")]
        StawkaNP = 102,
        NP = StawkaNP,
        [Description("0% eksport")]
        EksportPozaUE = 103
    }
}
