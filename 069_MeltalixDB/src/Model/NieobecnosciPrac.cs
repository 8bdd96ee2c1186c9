using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An absence of an office employee.
    /// </summary>
    [Class(Table = "NieobecnosciPrac")]
    public class NieobecnosciPrac : EntityCore
    {
        [ManyToOne(ClassType = typeof(Users), Column = "PracownikId")]
        public virtual Users Pracownik { get; set; }

        [Property]
        public virtual NieobecnoscPowod Powod { get; set; }

        [Property(Length = 1000)]
        public virtual string Opis { get; set; }

        [Property]
        public virtual DateTime StartDate { get; set; }

        [Property]
        public virtual DateTime EndDate { get; set; }
    }
}
