using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// The client's service fee for a date range, with tiers in Zakresy.
    /// </summary>
    [Class(Table = "PlatnosciKnt")]
    public class PlatnosciKnt : EntityCore
    {
        public PlatnosciKnt()
        {
            Zakresy = new List<PlatnosciKntElement>();
        }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahenci { get; set; }

        [Property]
        public virtual PlatnoscKntTyp? PlatnoscKntTyp { get; set; }

        [Property]
        public virtual DateTime DataOd { get; set; }

        [Property]
        public virtual DateTime DataDo { get; set; }

        [Property]
        public virtual decimal Kwota { get; set; }

        [Property]
        public virtual decimal KwotaEtat { get; set; }

        [Property]
        public virtual decimal KwotaZlecenie { get; set; }

        [Property]
        public virtual decimal KwotaFvatPonadLimit { get; set; }

        [Property]
        public virtual int LimitFaktur { get; set; }

        [Bag(0, Cascade = "none", Inverse = true)]
        [Key(1, Column = "PlatnosciKntId")]
        [OneToMany(2, ClassType = typeof(PlatnosciKntElement))]
        public virtual IList<PlatnosciKntElement> Zakresy { get; set; }
    }
}
