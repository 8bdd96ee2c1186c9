using System;
using System.Collections.Generic;
using Common.Enums;

namespace Common.FK.Items
{
    /// <summary>
    /// A printout: Wartosc is its id, either in the accounting program (WydrukFromFk) or among
    /// the program's own reports, whose type is WydrukInstance.
    /// </summary>
    public class WydrukDaneClass : DaneClass
    {
        public enum ParamType
        {
            String,
            Int
        }

        public WydrukTyp WydrukTyp { get; set; }
        public bool WydrukFromFk { get; set; } = true;
        public Type WydrukInstance { get; set; }
        public List<WydrukDaneClassParam> Parametry { get; set; } = new List<WydrukDaneClassParam>();

        public WydrukDaneClass(string nazwa, int id)
            : base(nazwa, id)
        {
        }
    }
}
