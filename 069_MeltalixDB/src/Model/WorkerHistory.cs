/*
 * NHibernate entity for one run of a WorkerData: RunDate is required, EndDate may stay null, and
 * IsError flags the run; IDWorkerData is the same key that WorkerData.WorkerHistory uses.
 */
using NHibernate.Mapping;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    [Class(Table = "WorkerHistory")]
    public class WorkerHistory : EntityCore
    {
        [ManyToOne(ClassType = typeof(WorkerData), Column = "IDWorkerData")]
        public virtual WorkerData WorkerData { get; set; }
        [Property(NotNull = true)]
        public virtual DateTime RunDate { get; set; }
        [Property()]
        public virtual DateTime? EndDate { get; set; }
        [Property()]
        public virtual bool IsError { get; set; }
    }
}
