using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// The person appointed to one GDPR task.
    /// </summary>
    [Class(Table = "RodoAdmin")]
    public class RodoAdmin : EntityCore
    {
        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users User { get; set; }

        [Property]
        public virtual RodoTypes RodoType { get; set; }
    }
}
