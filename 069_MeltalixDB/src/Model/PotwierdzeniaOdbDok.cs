using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// Confirmation that the client's documents for a month were received.
    /// </summary>
    [Class(Table = "PotwierdzeniaOdbDok")]
    public class PotwierdzeniaOdbDok : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahenci { get; set; }

        [Property(Length = 7)]
        public virtual string RokMiesiac { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users Users { get; set; }

        [Property]
        public virtual DateTime DataOdbioru { get; set; }

        [Property]
        public virtual int Ilosc { get; set; }

        [Property]
        public virtual bool Kompletne { get; set; }

        [Property]
        public virtual bool Uzupelnienie { get; set; }

        [Property]
        public virtual int UzupelnienieCount { get; set; }

        [Property(Length = 2000)]
        public virtual string Uwagi { get; set; }
    }
}
