using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A PKD code from the client's GUS data.
    /// </summary>
    [Class(Table = "KlientPKD")]
    public class KlientPKD : EntityCore
    {
        [ManyToOne(ClassType = typeof(KlientGus), Column = "KlientGusId")]
        public virtual KlientGus KlientGus { get; set; }

        [Property(Length = 10)]
        public virtual string Kod { get; set; }

        [Property(Length = 300)]
        public virtual string Nazwa { get; set; }

        [Property]
        public virtual bool Przewazajace { get; set; }
    }
}
