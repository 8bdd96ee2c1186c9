/*
 * Entity kinds 0 to 5, where the upper-case and short names are aliases of 0 and 1.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum TypPodmiotu
    {
        [Description("Osoba fizyczna")]
        OsobaFizyczna,
        Firma,
        Pracownik,
        OSOBA = OsobaFizyczna,
        Osoba = OsobaFizyczna,
        FIRMA = Firma,
        /// <summary>
        /// The explicit 3 is needed: after the alias FIRMA (1), an implicit value would be 2 and
        /// clash with Pracownik.
        /// </summary>
        Odbiorca = 3,
        ODBIORCAOSOBOWY = 4,
        Cecha = 5
    }
}
