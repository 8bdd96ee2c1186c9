using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of declaration in a client's schedule; the names the callers use for one declaration share its value
    /// (the FK loaders' VAT7, Zus and InsERT GT's form codes f6 ... f62 are the kinds 047's documents send).
    /// </summary>
    public enum TypDeklaracji
    {
        [Description("VAT")]
        VAT = 0,
        [Description("VAT-7")]
        VAT7 = VAT,
        Vat7 = VAT7,
        [Description("VAT-9M")]
        VAT9M = 2,
        [Description("VAT-1")]
        VAT1 = 3,
        [Description("JPK_VAT")]
        VAT_JPK = 4,
        [Description("JPK PIT/VAT")]
        JPK_PIT_VAT = 5,
        [Description("PIT")]
        PIT = 10,
        [Description("PIT-4R")]
        PIT4R = 11,
        PIT4_R = PIT4R,
        Pit4 = PIT4R,
        [Description("PIT-5")]
        PIT5 = 12,
        Pit5 = PIT5,
        [Description("PIT-5L")]
        Pit5L = 13,
        [Description("PIT-11")]
        PIT11 = 14,
        [Description("PIT-28")]
        PIT28 = 15,
        [Description("PIT-36")]
        PIT36 = 16,
        [Description("PIT-8AR")]
        PIT8AR = 17,
        PIT8_AR = PIT8AR,
        [Description("Ryczałt")]
        RYCZALT = 18,
        [Description("CIT")]
        CIT = 20,
        Cit = CIT,
        [Description("CIT-8")]
        Cit8 = 21,
        [Description("Opodatkowanie definitywne")]
        DefinitywnaOpodatkowanie = 22,
        [Description("ZUS DRA")]
        DRA = 30,
        ZUS_DRA = DRA,
        DraZUS = DRA,
        [Description("ZUS")]
        Zus = DRA,
        [Description("PPE")]
        PPE = 40,
        [Description("PPK")]
        PPK = 41,
        [Description("Odwrotne obciążenie")]
        OO = 42,
        [Description("Sprawozdania finansowe")]
        DeklaracjeIFinansowe = 43,
        [Description("E-mail")]
        Emial = 44,
        f6 = PIT4R,
        f8 = PIT36,
        f13 = CIT,
        f38 = PIT5,
        f39 = PIT28,
        f62 = VAT
    }
}
