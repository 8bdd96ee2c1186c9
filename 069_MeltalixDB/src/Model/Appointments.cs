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

        [Property(Length = 4000)]
        public virtual string Description { get; set; }

        [Property]
        public virtual int Status { get; set; }

        /// <summary>
        /// The assigned user's Name.
        /// </summary>
        [Property]
        public virtual string Location { get; set; }

        /// <summary>
        /// Minutes before the start; null without a reminder.
        /// </summary>
        [Property]
        public virtual int? Reminder { get; set; }

        [Property]
        public virtual int? ClientId { get; set; }

        [Property]
        public virtual int CreateUser { get; set; }

        [Property]
        public virtual int AppointmentType { get; set; }

        /// <summary>
        /// The attached file (the appointment's first custom field).
        /// </summary>
        [Property(Length = 1000)]
        public virtual string FilePath { get; set; }
    }
}
