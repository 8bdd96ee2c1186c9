/*
 * Register kinds are Zakup 1, Sprzedaz 2 and Koszt 3, and the many spelling variants are aliases,
 * so Enum.Parse accepts each listed spelling.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypRejestru
    {
        /// <summary>
        /// No member is 0, so default(TypRejestru) and unassigned fields match no name.
        /// </summary>
        Zakup = 1,
        [Description("Sprzedaż")]
        Sprzedaz = 2,
        ZAKUP = Zakup,
        ZAKUPU = Zakup,
        Zakupu = Zakup,
        zakupu = Zakup,
        Zakupy = Zakup,
        Zakupowy = Zakup,
        rejestrZakupow = Zakup,
        SPRZEDAZ = Sprzedaz,
        Sprzedazy = Sprzedaz,
        sprzedazy = Sprzedaz,
        Sprzedaży = Sprzedaz,
        Sprzedaż = Sprzedaz,
        Sprzedazowy = Sprzedaz,
        Sprzedażowy = Sprzedaz,
        rejestrSprzedazy = Sprzedaz,
        [Description("Koszty")]
        Koszt = 3
    }
}
