using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An error processing a client's file, left for a user to check.
    /// </summary>
    [Class(Table = "ErrorsLog")]
    public class ErrorsLog : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahenci { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users Users { get; set; }

        [Property]
        public virtual int Type { get; set; }

        [Property(Length = 1000)]
        public virtual string FilePath { get; set; }

        [Property(Length = 4000)]
        public virtual string Message { get; set; }

        [Property]
        public virtual DateTime ErrorDate { get; set; }

        [Property]
        public virtual bool IsCheck { get; set; }
    }
}
