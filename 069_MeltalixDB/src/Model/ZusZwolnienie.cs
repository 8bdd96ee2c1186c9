/*
 * NHibernate entity for one ZusZwolnienia row tied to a client through KlientId, whose Status
 * starts at Nowy because 0 is the enum default.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    [Class(Table = "ZusZwolnienia")]
    public class ZusZwolnienie : EntityCore
    {
        [Property(Length = 50)]
        public virtual string NumerZwolnienia { get; set; } = string.Empty;

        [Property(Length = 10)]
        public virtual string Seria { get; set; } = string.Empty;
        /// <summary>
        /// Column length matches the 11 characters of a PESEL number.
        /// </summary>
        [Property(Length = 11)]
        public virtual string PeselPrac { get; set; } = string.Empty;
        [Property(Length = 70)]
        public virtual string ImieNazwisko { get; set; } = string.Empty;
        /// <summary>
        /// new DateTime() is DateTime.MinValue, so DataPobrania, DataOd and DataDo hold that value
        /// until set, while the nullable dates below start null.
        /// </summary>
        [Property]
        public virtual DateTime DataPobrania { get; set; } = new DateTime();
        [Property]
        public virtual DateTime DataOd { get; set; } = new DateTime();
        [Property]
        public virtual DateTime DataDo { get; set; } = new DateTime();
        [Property(Length = 50)]
        public virtual string Pobral { get; set; } = string.Empty;
        [Property]
        public virtual DateTime? OkresWSzpitaluOd { get; set; }
        [Property]
        public virtual DateTime? OkresWSzpitaluDo { get; set; }
        [Property]
        public virtual DateTime? DatUrOsoby { get; set; }
        /// <summary>
        /// KodChorobyA is a nullable number and KodChorobyB is text of at most two characters; both
        /// start null.
        /// </summary>
        [Property]
        public virtual int? KodChorobyA { get; set; } = null;
        [Property(Length = 2)]
        public virtual string KodChorobyB { get; set; } = null;
        [Property]
        public virtual ZusZwolnieniaStatus Status { get; set; }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }
    }
}
