/*
 * Enumerations for VAT taxpayer status, OCR reading mode and currency; Description attributes give
 * the EUR and USD codes, and PLN has none.
 */
using System.ComponentModel;

namespace DalreFen
{
    public enum StatusPodatnikVat
    {
        Czynny = 0,
        Zwolniony = 1,
        Niezarejestrowany = 2,
    }

    public enum TrybOcr
    {
        Block = 0,
        Line = 1,
    }

    public enum WalutaEnum
    {
        PLN = 0,
        [Description("EUR")]
        EURO = 1,
        [Description("USD")]
        Dolar = 2,
    }
}
