using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A service done for the client (a price-list item) with its duration and value.
    /// </summary>
    [Class(Table = "RejestrCzynnosciKnt")]
    public class RejestrCzynnosciKnt : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahenci { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users Users { get; set; }

        [ManyToOne(ClassType = typeof(Cennik), Column = "CennikId")]
        public virtual Cennik Cennik { get; set; }

        [Property]
        public virtual DateTime Okres { get; set; }

        [Property]
        public virtual DateTime Start { get; set; }

        [Property]
        public virtual int CzasTrwania { get; set; }

        [Property]
        public virtual decimal CenaJedn { get; set; }

        [Property]
        public virtual decimal Wartosc { get; set; }
    }
}
