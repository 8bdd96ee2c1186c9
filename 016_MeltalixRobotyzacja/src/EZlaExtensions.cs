/*
 * Chooses one of four numeric sick-leave type codes, based on whether the document carries a
 * kinship code and whether the employee is an owner.
 */
using EZwolnienia;

namespace Meltalix.Robotyzacja;

public static class EZlaExtensions
{
    public static int GetZwolnienieTypInt(this DokumentyEzla d, bool wlasciciel)
    {
        if (!string.IsNullOrEmpty(d.DaneDokumentu.KodPokrewienstwa))
        {
            return wlasciciel? 24 : 3;
        }

        return wlasciciel? 28 : 2;
    }
}
