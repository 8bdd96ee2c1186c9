/*
 * NHibernate entity for a WysylkaZeusStats row with three NotNull columns, TotalSeconds,
 * DataWysylki and IloscWyslanych, stored as given with no logic of its own.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    [Class(Table = "WysylkaZeusStats")]
    public class WysylkaZeusStat : EntityCore
    {
        [Property(NotNull = true)]
        public virtual int TotalSeconds { get; set; }

        [Property(NotNull = true)]
        public virtual DateTime DataWysylki { get; set; }
        
        [Property(NotNull = true)]
        public virtual int IloscWyslanych { get; set; }
    }
}
