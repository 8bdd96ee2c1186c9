/*
 * Employment kinds 0 to 3, with Brak as the default 0; the aliases reuse Etat (1) and EtatUmowa
 * (3).
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypZatrudnienia
    {
        Brak,
        Etat,
        Umowa,
        [Description("Etat/Umowa")]
        EtatUmowa,
        PracEtatu = Etat,
        Zatrudnienie = Etat,
        ZatrudnienieZlecenie = EtatUmowa
    }
}
