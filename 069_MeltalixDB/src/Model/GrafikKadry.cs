using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// The client's payroll schedule for a period: absences and working time fetched.
    /// </summary>
    [Class(Table = "GrafikKadry")]
    public class GrafikKadry : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahent { get; set; }

        [Property(Length = 6)]
        public virtual string Okres { get; set; }

        [Property]
        public virtual GrafikCheck PobranoNiebecnosci { get; set; }

        [Property]
        public virtual DateTime? DataPobraniaNieobecnosci { get; set; }

        [Property]
        public virtual GrafikCheck PobranoCzasPracyUZ { get; set; }

        [Property]
        public virtual DateTime? DataPobraniaCzasuUZ { get; set; }
    }
}
