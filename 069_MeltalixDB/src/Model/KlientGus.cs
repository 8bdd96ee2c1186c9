using NHibernate.Mapping.Attributes;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// Client data taken from the GUS register.
    /// </summary>
    [Class(Table = "KlientGus")]
    public class KlientGus : EntityCore
    {
        public KlientGus()
        {
            KlientPKD = new List<KlientPKD>();
        }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientGusId")]
        [OneToMany(2, ClassType = typeof(KlientPKD))]
        public virtual IList<KlientPKD> KlientPKD { get; set; }
    }
}
