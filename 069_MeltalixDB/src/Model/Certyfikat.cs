using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A training certificate issued to an employee.
    /// </summary>
    [Class(Table = "Certyfikat")]
    public class Certyfikat : EntityCore
    {
        [Property]
        public virtual RepositoryType Typ { get; set; }

        [Property(Length = 50)]
        public virtual string Numer { get; set; }

        [Property]
        public virtual int? Indeks { get; set; }

        [Property(Length = 200)]
        public virtual string ImieNazwisko { get; set; }

        [Property(Length = 100)]
        public virtual string Utworzyl { get; set; }

        [Property]
        public virtual DateTime DataUtworzenia { get; set; }
    }
}
