/*
 * Worker kinds 0 to 3; the lower-case wlasciciel is a separate alias name for the value 1.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypPracownika
    {
        Pracownik,
        [Description("Właściciel")]
        Wlasciciel,
        wlasciciel = Wlasciciel,
        Wspolnik = 2,
        Współpracownik = 3
    }
}
