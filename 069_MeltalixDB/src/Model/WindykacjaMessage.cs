/*
 * NHibernate entity for a sent message in WindykacjaMessages that owns its WindykacjaLog rows
 * through the MessageId key; the collection is loaded together with the message.
 */
using Common.Enums;
using NHibernate.Mapping;
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    [Class(Table = "WindykacjaMessages")]
    public class WindykacjaMessage : EntityCore
    {
        [Property(NotNull = true)]
        public virtual DateTime DataWysylki { get; set; }
        [Property(NotNull = true, Length = 9999999)]
        public virtual string TrescWiadomosci { get; set; }
        [Property]
        public virtual List<string> Odbiorcy { get; set; }
        [Property(NotNull = true, Length = 300)]
        public virtual string Temat { get; set; }
        [Property(NotNull = true)]
        public virtual MessageTyp TypWiadomosci { get; set; }

        /// <summary>
        /// With all-delete-orphan cascade, saving or deleting the message does the same to its
        /// logs, and a log removed from the list is deleted; the Bag, Key and OneToMany indexes
        /// order the generated mapping elements.
        /// </summary>
        [Bag(0, Cascade =  "All-Delete-Orphan", Lazy = CollectionLazy.False)]
        [OneToMany(2, ClassType = typeof(WindykacjaLog))]
        [Key(1, Column = "MessageId", ForeignKey = "FK_MessageWindykacjaLog_Id")]
        public virtual IList<WindykacjaLog> WindykacjaLog { get; set; }
        public WindykacjaMessage()
        {
            WindykacjaLog = new List<WindykacjaLog>();
        }

    }
}
