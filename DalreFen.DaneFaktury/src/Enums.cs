using System.ComponentModel;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// Data types read from an invoice; the names standing side by side are the same field
    /// under the names the analysers and the views use.
    /// </summary>
    public enum AnalizeDataType
    {
        Nip = 1,
        Kontrahent = Nip,
        Customer = Nip,
        Data = 2,
        Date = Data,
        FakturaItem = 3,
        NrFaktury = FakturaItem,
        Number = FakturaItem,
        DataTermin = 4,
        Termin = DataTermin,
        Term = DataTermin,
        FormaPlatnosci = 5,
        Payment = FormaPlatnosci,
        NumerKonta = 6,
        PozycjeFvat = 7,
        Waluta = 8,
        KodyJpkVAT = 9,
        MPP = 10,
        MetodaKasowa = 11,
        IsKorekta = 12,
        NrRejestracyjny = 13,
        NumerRejestracyjny = NrRejestracyjny,
        Record = NrRejestracyjny
    }

    /// <summary>
    /// VAT rate of a scanned line. A rate in percent has its percent as value; the names standing
    /// side by side are one rate under the names the callers use.
    /// </summary>
    public enum StawkaVatMob
    {
        [Description("0%")]
        V = 0,
        [Description("0%")]
        ZERO = V,
        [Description("0%")]
        Vat0 = V,
        [Description("0%")]
        P = V,
        [Description("0%")]
        m0av = V,
        [Description("5%")]
        V_5 = 5,
        [Description("5%")]
        PIEC = V_5,
        [Description("5%")]
        Vat5 = V_5,
        [Description("5%")]
        OS = V_5,
        [Description("5%")]
        m5av = V_5,
        [Description("7%")]
        V_7 = 7,
        [Description("7%")]
        Vat7 = V_7,
        [Description("7%")]
        O = V_7,
        [Description("7%")]
        m7av = V_7,
        [Description("8%")]
        V_8 = 8,
        [Description("8%")]
        OSIEM = V_8,
        [Description("8%")]
        Vat8 = V_8,
        [Description("8%")]
        RR = V_8,
        [Description("8%")]
        m8av = V_8,
        [Description("23%")]
        V_23 = 23,
        [Description("23%")]
        DWADZIESCIA_TRZY = V_23,
        [Description("23%")]
        Vat23 = V_23,
        [Description("23%")]
        OO = V_23,
        [Description("23%")]
        m23av = V_23,
        [Description("ZW")]
        ZW = -1,
        [Description("ZW")]
        V_ZW = ZW,
        [Description("ZW")]
        VatZW = ZW,
        [Description("ZW")]
        mozav = ZW,
        [Description("NP")]
        NP = -2,
        [Description("NP")]
        VatNp = NP,
        [Description("NP")]
        mnpav = NP,
        [Description("NPUE")]
        NPUE = -3,
        [Description("Inna")]
        Inna = -4,
        [Description("Inna")]
        V_Inne = Inna,
        [Description("2-3")]
        DwaMinusTrzy = -5
    }

    public enum RejestrTyp
    {
        Zakup,
        Sprzedaz
    }
}
