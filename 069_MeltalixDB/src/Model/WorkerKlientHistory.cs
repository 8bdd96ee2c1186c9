/*
 * NHibernate entity pairing a WorkerData with a Kontrahenci client and storing when the pair last
 * executed and whether it succeeded; it has its own WorkerDataId column and is not in WorkerData's
 * WorkerHistory list.
 */
using NHibernate.Mapping;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    [Class(Table = "WorkerKlientHistories")]
    public class WorkerKlientHistory : EntityCore
    {
        [ManyToOne(ClassType = typeof(WorkerData), Column = "WorkerDataId")]
        public virtual WorkerData WorkerData { get; set; }
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }
        [Property]
        public virtual DateTime LastExecute { get; set; }
        [Property]
        public virtual bool Success { get; set; }
    }
}
