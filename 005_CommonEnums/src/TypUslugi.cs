/*
 * Platna is 0 and Darmowa is 1, with PLATNA and NIEPLATNA as their aliases.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypUslugi
    {
        [Description("Płatna")]
        Platna,
        Darmowa,
        PLATNA = Platna,
        NIEPLATNA = Darmowa
    }
}
