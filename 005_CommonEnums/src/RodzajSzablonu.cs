using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of a message or declaration template.
    /// </summary>
    public enum RodzajSzablonu
    {
        [Description("Wewnętrzny")]
        Wewnetrzny = 0,
        [Description("VAT")]
        VAT = 1,
        [Description("VAT-7")]
        Vat7 = 2,
        [Description("PIT-4R")]
        PIT4R = 3,
        [Description("PIT-5")]
        Pit5 = 4,
        [Description("PIT-36")]
        Pit36 = 5,
        [Description("CIT")]
        CIT = 6,
        [Description("CIT-8")]
        Cit8 = 7,
        [Description("ZUS")]
        ZUS = 8,
        [Description("ZUS DRA")]
        ZUS_DRA = 9,
        [Description("Odpodatkowanie")]
        Odpodatkowanie = 10,
        Forma2015Z305 = 11,
        Forma2015Z315 = 12,
        Forma2015Z320 = 13,
        Forma2015Z325 = 14,
        [Description("Potwierdzenie odbioru dokumentów")]
        PotwierdzenieOdbioruDokumentów = 15
    }
}
