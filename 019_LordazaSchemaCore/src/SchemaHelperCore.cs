/*
 * Base ISchemaHelper in which every generator and data method is an overridable default that does
 * nothing. Generators only set their out dates to DateTime.MinValue, and data methods return new
 * empty objects. Subclasses override what they need, and Init stores the unit that SchemaInstance
 * exposes as T.
 */
using System;
using System.Collections.Generic;

namespace Lordaza.Schema.Core
{
    /// <summary>
    /// Klasa kontekstu schem księgowych
    /// </summary>
    public class SchemaHelperCore<T> : ISchemaHelper where T : class
    {
        public object Jednostka { get; private set; }

        /// <summary>
        /// Casts on every read, returns null before Init, and throws InvalidCastException if Init
        /// received an object that is not a T.
        /// </summary>
        public T SchemaInstance => (T)Jednostka;

        public virtual Dictionary<string, object> GetDaneGlowne()
        {
            // A new dictionary is created on each call, so changes made by one caller are not seen
            // by the next.
            return new Dictionary<string, object>();
        }

        public virtual void GenerateProtokol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            dataKrs = new DateTime();
        }

        public virtual void GenerateSprawozdanieZDzialSpol(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            dataKrs = new DateTime();
        }

        public virtual void GenerateAktywaPasywaBilansu(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            dataKrs = new DateTime();
        }

        public virtual void GeneratePrzychodyKosztyWf(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs, out DateTime okresDo)
        {
            dataKrs = new DateTime();
            okresDo = new DateTime();
        }

        public virtual void GenerateInneObjasnienia(IKrsDokument item, out DateTime dataKrs)
        {
            dataKrs = new DateTime();
        }

        public virtual void GenerateInformacjeDodatkowe(IKrsDokument item, Dictionary<string, object> vars, out DateTime dataKrs)
        {
            dataKrs = new DateTime();
        }

        public virtual JednostkaDane GetFirmaData()
        {
            return new JednostkaDane();
        }

        /// <summary>
        /// Not virtual; calling it again replaces the stored unit.
        /// </summary>
        public void Init(object item)
        {
            Jednostka = item;
        }
    }
}
