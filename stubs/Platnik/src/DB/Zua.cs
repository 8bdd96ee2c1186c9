// Stand-in for the table of ZUS Płatnik's database holding the insured persons' registrations (ZUA documents): the
// payer, the insurance title code and the date the insurance duty starts.
using NHibernate.Mapping.Attributes;
using System;

namespace Platnik.DB.Entities
{
    [Class(Table = "zua")]
    public class Zua
    {
        [Id(Name = "Id", Column = "Id", UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        [ManyToOne(ClassType = typeof(KartotekaPlatnika), Column = "PlatnikId")]
        public virtual KartotekaPlatnika Platnik { get; set; }

        [Property(Length = 31)]
        public virtual string Nazwisko { get; set; }

        [Property(Length = 22)]
        public virtual string Imie { get; set; }

        /// <summary>
        /// Kod tytułu ubezpieczenia, e.g. 011000 for an employment contract.
        /// </summary>
        [Property(Length = 6)]
        public virtual string KodTytulu { get; set; }

        [Property]
        public virtual DateTime DataOd { get; set; }
    }
}
