/*
 * Online invoice kinds spaced by tens from 0 to 70; FakturaVat, at 0, is the default value.
 */
namespace Common.Enums
{
    public enum TypeFakturyOnline
    {
        FakturaVat,
        VatMarza = 10,
        FakturaOO = 20,
        FakturaVatMetodaKasowa = 30,
        FakturaBezVat = 40,
        Wewnetrzny = 50,
        Korefakturuj = 60,
        FP_WNTT = 70
    }
}
