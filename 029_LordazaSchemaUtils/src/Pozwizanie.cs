/*
 * One row of the Manager table: a unit type with its instance and helper types.
 */
using System;

namespace Lordaza.Schema.Utils
{
    public class Pozwizanie
    {
        public Core.TypJednostkiKrs TypJednostki { get; set; }

        public Type TypInstancji { get; set; }

        public Type HelperType { get; set; }

    }
}
