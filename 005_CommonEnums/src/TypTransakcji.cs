/*
 * Transaction kinds 0 to 2; SPRZEDAZ is an upper-case alias for Sprzedaz (0).
 */
namespace Common.Enums
{
    public enum TypTransakcji
    {
        Sprzedaz,
        Zakup,
        FakturyRR,
        SPRZEDAZ = Sprzedaz
    }
}
