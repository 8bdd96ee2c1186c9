/*
 * View register kinds numbered from 0, so casting TypRejestru.Zakup (1) by number gives Sprzedaz
 * here.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypRejestruView
    {
        [Description("Zakup")]
        Zakup = 0,

        [Description("Sprzedaż")]
        Sprzedaz = 1,
        Zakupowa = Zakup,
        Faktura = Zakup,
        Przychodowa = Sprzedaz
    }
}
