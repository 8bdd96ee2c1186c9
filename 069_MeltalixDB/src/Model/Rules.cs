using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A rights group: name, description and the serialized list of modules.
    /// </summary>
    [Class(Table = "Rules")]
    public class Rules : EntityCore
    {
        [Property(Length = 100)]
        public virtual string Name { get; set; }

        [Property(Length = 500)]
        public virtual string Description { get; set; }

        [Property(Length = 999999)]
        public virtual string Authority { get; set; }
    }
}
