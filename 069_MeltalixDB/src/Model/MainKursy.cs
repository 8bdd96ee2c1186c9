using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An NBP exchange rate table of one day.
    /// </summary>
    [Class(Table = "MainKursy")]
    public class MainKursy : EntityCore
    {
        public MainKursy()
        {
            KursyWalut = new List<KursyWalut>();
        }

        [Property]
        public virtual DateTime DataKursu { get; set; }

        [Property(Length = 50)]
        public virtual string NrTabeli { get; set; }

        [Property(Length = 10)]
        public virtual string Tabela { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "MainKursyId")]
        [OneToMany(2, ClassType = typeof(KursyWalut))]
        public virtual IList<KursyWalut> KursyWalut { get; set; }
    }
}
