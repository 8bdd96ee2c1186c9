/*
 * Printout kinds valued from 10 to 30; none is 0, so the default value matches no name.
 */
using System.ComponentModel;

namespace Common.Enums
{
    public enum WydrukTyp
    {
        [Description("Lista płac")]
        ListaPlac = 10,
        Raport = 20,
        [Description("Lista pracowników")]
        ListaPracowników = 21,
        [Description("PIT-11")]
        Pit11 = 22,
        nota_odsetkowa = 30,
        Pracownik = ListaPracowników,
        /// <summary>
        /// The explicit 23 is needed: after the alias Pracownik (21), implicit numbering would give
        /// 22 and clash with Pit11.
        /// </summary>
        UmowaZlecenie = 23
    }
}
