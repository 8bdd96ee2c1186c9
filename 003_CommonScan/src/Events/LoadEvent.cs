/*
 * Event data wrapping one KategoriaKodOpisClass, held in a readonly field set by the constructor
 * and exposed through a getter-only property.
 */
using System;
using Meltalix.Data.Items;

namespace Common.Scan.Events
{
    public class LoadEvent : EventArgs
    {
        private readonly KategoriaKodOpisClass kategoria;

        public KategoriaKodOpisClass Kategoria
        {
            get { return this.kategoria; }
        }

        public LoadEvent(KategoriaKodOpisClass kategoria)
        {
            this.kategoria = kategoria;
        }
    }
}
