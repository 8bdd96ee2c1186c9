/*
 * NHibernate entity for one row of the WindykacjaLog table, tied to a Kontrahenci through
 * KontrahentId and optionally to a WindykacjaMessage through MessageId. Properties are virtual so
 * NHibernate can build proxies for lazy loading. Only members that carry a mapping attribute are
 * read from and written to the table.
 */
using Common.Enums;
using NHibernate.Mapping.Attributes;
using NHibernate.Mapping;
using System;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    [Class(Table = "WindykacjaLog")]
    public class WindykacjaLog : EntityCore
    {
        [Property()]
        public virtual DateTime Data { get; set; }
        [Property(NotNull = true)]
        public virtual TypDzialania Akcja { get; set; }
        [Property()]
        public virtual bool Blad { get; set; }
        [Property(Length = 999999)]
        public virtual string BlagMsg { get; set; }
        [Property(Length = 300)]
        public virtual string NumerDok { get; set; }
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Podmiot { get; set; }
        /// <summary>
        /// Nullable column, added to an existing table by the schema update; rows written before it
        /// existed load with 0.
        /// </summary>
        [Property()]
        public virtual int DokumentTyp { get; set; }
        [Property()]
        public virtual int DokumentId { get; set; }
        /// <summary>
        /// PlatnoscId and Source carry no mapping attribute, so their values live only in memory
        /// and are neither saved nor loaded.
        /// </summary>
        public virtual int PlatnoscId { get; set; }
        public virtual int Source { get; set; }
        [Property(Length = 999999)]
        public virtual string TrescWiadomosci { get; set; }
        [Property]
        public virtual string Adresat { get; set; } = string.Empty;
        [Property]
        public virtual List<string> Odbiorcy { get; set; }
        [Property(Length = 300)]
        public virtual string Temat { get; set; }
        [Property(Length = 300)]
        public virtual string EtapNazwa { get; set; } = string.Empty;
        [Property(Length = 100)]
        public virtual string EtapKod { get; set; } = string.Empty;
        /// <summary>
        /// Uses the same MessageId column as the key of WindykacjaMessage.WindykacjaLog, so this
        /// reference and that message's list describe one link and should be kept in agreement.
        /// </summary>
        [ManyToOne(ClassType = typeof(WindykacjaMessage), Column = "MessageId")]
        public virtual WindykacjaMessage Message { get; set; }

     
        public WindykacjaLog() { }
    }
}
