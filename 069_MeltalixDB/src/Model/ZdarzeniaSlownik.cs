/*
 * NHibernate entity for a ZdarzeniaSlownik row in which every column is NotNull; the strings have
 * no default and start null on a new instance, so Nazwa, Skrot and Kolor must be set before
 * saving.
 */
using NHibernate.Mapping;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    [Class(Table = "ZdarzeniaSlownik")]
    public class ZdarzeniaSlownik : EntityCore
    {
        [Property(NotNull = true, Length = 150)]
        public virtual string Nazwa { get; set; }
        [Property(NotNull = true)]
        public virtual bool Walidacja { get; set; }
        [Property(NotNull = true)]
        public virtual bool Aktywne { get; set; }
        [Property(NotNull = true, Length = 50)]
        public virtual string Skrot { get; set; }
        [Property(NotNull = true)]
        public virtual int LabelId { get; set; }
        [Property(NotNull = true, Length = 50)]
        public virtual string Kolor { get; set; }
    }
}
