using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// Base of every entity of the program's database: the identity key shared by all tables.
    /// </summary>
    public abstract class EntityCore
    {
        [Id(Name = "ID", Column = "ID", UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int ID { get; set; }
    }
}
