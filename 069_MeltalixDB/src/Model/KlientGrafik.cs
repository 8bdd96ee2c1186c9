using NHibernate.Mapping.Attributes;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// The client's schedule for one period (yyyyMM) with an element per declaration.
    /// </summary>
    [Class(Table = "KlientGrafik")]
    public class KlientGrafik : EntityCore
    {
        public KlientGrafik()
        {
            GrafikElements = new List<GrafikElement>();
        }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahent { get; set; }

        [Property(Length = 6)]
        public virtual string Okres { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientGrafikId")]
        [OneToMany(2, ClassType = typeof(GrafikElement))]
        public virtual IList<GrafikElement> GrafikElements { get; set; }
    }
}
