using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A debt collection scheme.
    /// </summary>
    [Class(Table = "SchematWindykacji")]
    public class SchematWindykacji : EntityCore
    {
        [Property(Length = 50)]
        public virtual string Kod { get; set; }
    }
}
