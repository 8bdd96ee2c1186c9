using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// Log of a client's audit runs.
    /// </summary>
    [Class(Table = "AudytLogs")]
    public class AudytLogs : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahenci { get; set; }

        [Property]
        public virtual DateTime LogDate { get; set; }

        [Property]
        public virtual int DocsCount { get; set; }

        [Property(Length = 2000)]
        public virtual string Message { get; set; }
    }
}
