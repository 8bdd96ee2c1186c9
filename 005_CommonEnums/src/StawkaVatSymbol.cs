using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// VAT rate symbol; the names the callers use for one rate share its value.
    /// </summary>
    public enum StawkaVatSymbol
    {
        [Description("23%")]
        S23 = 0,
        P23 = S23,
        Stawka23 = S23,
        Stawka_23 = S23,
        Podstawowa = S23,
        [Description("8%")]
        S8 = 1,
        P8 = S8,
        Stawka8 = S8,
        Stawka_8 = S8,
        Obnizona1 = S8,
        [Description("5%")]
        S5 = 2,
        P5 = S5,
        Stawka5 = S5,
        Stawka_5 = S5,
        Obnizona2 = S5,
        [Description("0%")]
        S0 = 3,
        P0 = S0,
        Stawka0 = S0,
        Stawka_0 = S0,
        Zero = S0,
        [Description("0% kraj")]
        ZeroKR = 4,
        [Description("0% WDT")]
        ZeroWDT = 5,
        [Description("zw")]
        ZW = 6,
        Zw = ZW,
        zw = ZW,
        StawkaZW = ZW,
        [Description("zw (oo)")]
        ZwOO = 7,
        [Description("np")]
        NP = 8,
        StawkaNP = NP,
        [Description("npo")]
        npo = 16,
        [Description("np UE")]
        NPUE = 9,
        StawkaNPUE = NPUE,
        [Description("Inna UE")]
        InnaUE = 10,
        [Description("oo")]
        OO = 11,
        OdwrotneObciazenie = OO,
        zo = OO,
        [Description("os")]
        OS = 12,
        [Description("RR")]
        RR = 13,
        [Description("Nie podlega")]
        NieObejmuje = 14,
        [Description("Nieopodatkowana")]
        NieOpodatkowana = 15
    }
}
