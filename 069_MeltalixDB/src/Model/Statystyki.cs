using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A user's work statistics in a module, from login to logout.
    /// </summary>
    [Class(Table = "Statystyki")]
    public class Statystyki : EntityCore
    {
        [Property(Length = 100)]
        public virtual string User { get; set; }

        [Property(Length = 30)]
        public virtual string Kontrahent { get; set; }

        [Property]
        public virtual TypStatystyk Typ { get; set; }

        [Property]
        public virtual DateTime CzasLogowania { get; set; }

        [Property]
        public virtual DateTime CzasWylogowania { get; set; }

        [Property(Length = 50)]
        public virtual string EfektywnyCzasPracy { get; set; }

        [Property]
        public virtual int IloscFakturWprowadzonych { get; set; }

        [Property]
        public virtual int IloscFakturPoprawionych { get; set; }

        [Property]
        public virtual int IloscFakturDoWpr { get; set; }

        [Property]
        public virtual decimal KosztPracowniczy { get; set; }
    }
}
