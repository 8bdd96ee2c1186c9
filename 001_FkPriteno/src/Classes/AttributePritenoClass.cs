/*
 * Adds an attribute format and a list of string values to the id, code, name and value record of
 * the base class; both are assigned only in the constructor.
 */
using Common.Enums;
using Meltalix.Data.Items;
using System.Collections.Generic;

namespace Fk.Priteno.Classes
{
    public class AttributePritenoClass : DaneIdKodClass
    {
        private readonly AtrybutPritenoFormat format;
        private readonly List<string> wartosci;
        public AtrybutPritenoFormat Format => format;
        /// <summary>
        /// Hands out the stored list itself, so a caller that edits it changes this object's
        /// values.
        /// </summary>
        public List<string> Wartosci => wartosci;
        public AttributePritenoClass(int id, string kod, string nazwa, object wartosc, AtrybutPritenoFormat format, List<string> wartosci) : base(id, kod, nazwa, wartosc)
        {
            this.format = format;
            this.wartosci = wartosci;
        }
    }
}
