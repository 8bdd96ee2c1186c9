using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A piece of the office's mail.
    /// </summary>
    [Class(Table = "Przesylka")]
    public class Przesylka : EntityCore
    {
        [Property]
        public virtual int Lp { get; set; }

        [Property(Length = 100)]
        public virtual string NumerPrzesylki { get; set; }

        [Property(Length = 2000)]
        public virtual string Opis { get; set; }

        [Property]
        public virtual TypPrzesylki TypPrzesylki { get; set; }

        [Property]
        public virtual PrzesylkaStatus StatusPrzesylki { get; set; }

        [Property]
        public virtual bool IsENadawca { get; set; }

        [Property(Length = 100)]
        public virtual string Guid { get; set; }

        [Property]
        public virtual DateTime DataUtworzenia { get; set; }

        [Property]
        public virtual DateTime? DataWysylki { get; set; }

        [ManyToOne(ClassType = typeof(Kontakt), Column = "KontaktId")]
        public virtual Kontakt Kontakt { get; set; }

        /// <summary>
        /// Weight in grams.
        /// </summary>
        [Property]
        public virtual int Masa { get; set; }

        [Property(Length = 1000)]
        public virtual string ScanPath { get; set; }
    }
}
