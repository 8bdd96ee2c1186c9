using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A meeting or task in the calendar.
    /// </summary>
    [Class(Table = "Appointments")]
    public class Appointments : EntityCore
    {
        [Property]
        public virtual int Label { get; set; }

        [Property]
        public virtual DateTime StartDate { get; set; }

        [Property]
        public virtual DateTime EndDate { get; set; }

        [Property(Length = 500)]
        public virtual string Subject { get; set; }
    }
}
