using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A provider of access to bank accounts.
    /// </summary>
    [Class(Table = "BankAccountProvider")]
    public class BankAccountProvider : EntityCore
    {
    }
}
