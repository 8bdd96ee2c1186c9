/*
 * NHibernate entity for a WorkerData row holding frequency, start, last-run, weekend and repeat
 * settings plus an assembly and class name, together with the WorkerHistory rows that point at it
 * through IDWorkerData. The history list is loaded with the entity, and the constructor starts it
 * empty so new instances can be added to at once.
 */
using Common.Enums;
using NHibernate.Mapping;
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    [Class(Table = "WorkerData")]
    public class WorkerData : EntityCore
    {
        /// <summary>
        /// Nullable, yet new instances start at FreqType.Daily; it is null only when a loaded row
        /// holds null.
        /// </summary>
        [Property]
        public virtual FreqType? FreqType { get; set; } = Common.Enums.FreqType.Daily;

        public WorkerData()
        {
            WorkerHistory = new List<WorkerHistory>();
        }

        [Property(NotNull = true, Length = 100)]
        public virtual string Name { get; set; }
        [Property(NotNull = false, Length = 100)]
        public virtual string FrienldyName { get; set; }
        [Property(NotNull = true)]
        public virtual bool Active { get; set; }
        [Property(NotNull = true)]
        public virtual int Freq { get; set; }
        [Property(NotNull = true)]
        public virtual long StartTime { get; set; }
        [Property(NotNull = true, Length = 150)]
        public virtual string AssemblyName { get; set; }
        [Property(NotNull = true, Length = 100)]
        public virtual string ClassName { get; set; }
        /// <summary>
        /// Declared nullable but mapped NotNull, so AddDate has to be set before the entity is
        /// first saved.
        /// </summary>
        [Property(NotNull = true)]
        public virtual DateTime? AddDate { get; set; }
        [Property(NotNull = true, Length = 100)]
        public virtual string UserAdd { get; set; }
        [Property(NotNull = false)]
        public virtual DateTime? EditDate { get; set; }
        /// <summary>
        /// EditUser is NotNull while EditDate is not, so it needs a value even on the first insert.
        /// </summary>
        [Property(NotNull = true, Length = 100)]
        public virtual string EditUser { get; set; }
        [Property]
        public virtual DateTime? LastRun { get; set; }
        [Property]
        public virtual bool RunWeekend { get; set; }
        [Property(NotNull = false, Length = 100)]
        public virtual string UserFk { get; set; }
        [Property(NotNull = false, Length = 100)]
        public virtual string PassFk { get; set; }
        [Property]
        public virtual bool Repeat { get; set; }

        /// <summary>
        /// Cascade none: saving or deleting a WorkerData leaves its history untouched, so each
        /// WorkerHistory must be saved on its own.
        /// </summary>
        [Bag(0, Cascade = "none", Lazy = CollectionLazy.False)]
        [OneToMany(2, ClassType = typeof(WorkerHistory))]
        [Key(1, Column = "IDWorkerData", ForeignKey = "FK_WorkerHistory_WorkerData")]
        public virtual IList<WorkerHistory> WorkerHistory { get; set; }

    }
}
