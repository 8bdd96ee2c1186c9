/*
 * NHibernate entity for a ZapisyKBWzorce row holding Nazwa, Kodowanie, RozszerzeniePliku,
 * Separator, Wzorzec, StartLinia and FormatDaty; none is marked NotNull, so any of them may be
 * saved empty.
 */
using NHibernate.Mapping;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    [Class(Table = "ZapisyKBWzorce")]
    public class ZapisyKBWzorce : EntityCore
    {
        [Property(Length = 200)]
        public virtual string Nazwa { get; set; }
        [Property(Length = 100)]
        public virtual string Kodowanie { get; set; }
        [Property(Length = 20)]
        public virtual string RozszerzeniePliku { get; set; }
        /// <summary>
        /// Length 1 limits the separator to a single character.
        /// </summary>
        [Property(Length = 1)]
        public virtual string Separator { get; set; }
        [Property(Length = 999999)]
        public virtual string Wzorzec { get; set; }
        [Property()]
        public virtual int? StartLinia { get; set; }
        [Property(Length = 50)]
        public virtual string FormatDaty { get; set; }
    }
}
