using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A client's bank account read through the MT940 service.
    /// </summary>
    [Class(Table = "KontoMt940")]
    public class KontoMt940 : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }

        [Property(Length = 50)]
        public virtual string NrKonta { get; set; }

        [Property(Length = 100)]
        public virtual string Mt940Id { get; set; }

        [Property]
        public virtual DateTime DataWaznosciZgod { get; set; }

        [Property(Length = 200)]
        public virtual string NazwaBanku { get; set; }

        [Property]
        public virtual DateTime DataUdostepnienia { get; set; }

        [Property]
        public virtual bool AutoDownload { get; set; }
    }
}
