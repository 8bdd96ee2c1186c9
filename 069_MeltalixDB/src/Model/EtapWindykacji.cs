using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A stage of a collection scheme: what is done (Typ) a number of days after the due date.
    /// </summary>
    [Class(Table = "EtapWindykacji")]
    public class EtapWindykacji : EntityCore
    {
        [Property(Length = 100)]
        public virtual string Kod { get; set; }

        [Property(Length = 300)]
        public virtual string Nazwa { get; set; }

        [Property]
        public virtual int DniPo { get; set; }

        [Property]
        public virtual TypDzialania Typ { get; set; }

        [ManyToOne(ClassType = typeof(SzablonWindykacji), Column = "SzablonId")]
        public virtual SzablonWindykacji Szablon { get; set; }

        [Property]
        public virtual bool GenerujWydruk { get; set; }

        [Property(Length = 50)]
        public virtual string WydrukFkID { get; set; }
    }
}
