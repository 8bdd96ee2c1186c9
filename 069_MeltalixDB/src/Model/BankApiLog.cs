using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A log entry of a call to the banking service.
    /// </summary>
    [Class(Table = "BankApiLog")]
    public class BankApiLog : EntityCore
    {
        [Property(Length = 50)]
        public virtual string AccountNumber { get; set; }

        [Property]
        public virtual DateTime CreatedOn { get; set; }
    }
}
