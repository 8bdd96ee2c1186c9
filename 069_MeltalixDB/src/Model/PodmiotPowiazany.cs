using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An entity related to the client (transfer pricing).
    /// </summary>
    [Class(Table = "PodmiotPowiazany")]
    public class PodmiotPowiazany : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }

        [Property(Length = 30)]
        public virtual string NIP { get; set; }

        [Property(Length = 500)]
        public virtual string Nazwa { get; set; }

        [Property]
        public virtual DateTime DataUtworzenia { get; set; }
    }
}
