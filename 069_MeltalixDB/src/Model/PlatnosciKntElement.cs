using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A fee tier: the amount for a document count from-to.
    /// </summary>
    [Class(Table = "PlatnosciKntElement")]
    public class PlatnosciKntElement : EntityCore
    {
        [ManyToOne(ClassType = typeof(PlatnosciKnt), Column = "PlatnosciKntId")]
        public virtual PlatnosciKnt PlatnosciKnt { get; set; }

        [Property]
        public virtual int ZakresOd { get; set; }

        [Property]
        public virtual int ZakresDo { get; set; }

        [Property]
        public virtual long Kwota { get; set; }
    }
}
