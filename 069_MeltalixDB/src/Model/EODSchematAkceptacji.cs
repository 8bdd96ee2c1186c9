using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A client's document acceptance scheme.
    /// </summary>
    [Class(Table = "EODSchematAkceptacji")]
    public class EODSchematAkceptacji : EntityCore
    {
    }
}
