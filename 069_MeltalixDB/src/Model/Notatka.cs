using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A note on a client with an optional file.
    /// </summary>
    [Class(Table = "Notatka")]
    public class Notatka : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahent { get; set; }

        [Property(Length = 500)]
        public virtual string Tytul { get; set; }

        [Property(Length = 9999999)]
        public virtual string Content { get; set; }

        [Property(Length = 100)]
        public virtual string Utworzyl { get; set; }

        [Property]
        public virtual DateTime DataUtworzenia { get; set; }

        [Property(Length = 500)]
        public virtual string FileName { get; set; }

        [Property(Length = 1000)]
        public virtual string FilePath { get; set; }
    }
}
