/*
 * NHibernate entity for a WydrukiKadry row linked to a client through ClientId, with a WydrukTyp,
 * a name and up to 1000 characters of JSON in ParamsJson.
 */
using NHibernate.Mapping.Attributes;
using Common.Enums;

namespace Meltalix.DB.Model
{
    [Class(Table = "WydrukiKadry")]
    public class WydrukKadry : EntityCore
    {
        /// <summary>
        /// New instances start at -1 rather than 0.
        /// </summary>
        [Property(NotNull = true)]
        public virtual int WydrukId { get; set; } = -1;

        [Property(NotNull = true, Length = 500)]
        public virtual string WydrukNazwa { get; set; } = string.Empty;

        [Property(NotNull = true)]
        public virtual WydrukTyp WydrukTyp { get; set; }

        [Property(Length = 1000)]
        public virtual string ParamsJson { get; set; }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "ClientId")]
        public virtual Kontrahenci Klient { get; set; }
    }
}
