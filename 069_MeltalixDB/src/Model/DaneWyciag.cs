using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A scanned bank statement of a client.
    /// </summary>
    [Class(Table = "DaneWyciag")]
    public class DaneWyciag : EntityCore
    {
    }
}
