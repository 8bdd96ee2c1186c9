using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An account operation downloaded from a banking data provider.
    /// </summary>
    [Class(Table = "BankTransaction")]
    public class BankTransaction : EntityCore
    {
        [ManyToOne(ClassType = typeof(BankAccount), Column = "BankAccountId")]
        public virtual BankAccount Account { get; set; }

        [ManyToOne(ClassType = typeof(BankImport), Column = "BankImportId")]
        public virtual BankImport GroupImport { get; set; }

        [Property(Length = 100)]
        public virtual string RefNumber { get; set; }

        [Property(Length = 100)]
        public virtual string Typ { get; set; }

        [Property]
        public virtual DateTime BookingDate { get; set; }

        [Property]
        public virtual DateTime OperationDate { get; set; }

        [Property]
        public virtual decimal Amount { get; set; }

        [Property]
        public virtual decimal Balance { get; set; }

        [Property(Length = 500)]
        public virtual string PartnerName { get; set; }

        [Property(Length = 50)]
        public virtual string PartnerAccountNo { get; set; }

        [Property(Length = 2000)]
        public virtual string Description { get; set; }

        [Property(Length = 1000)]
        public virtual string Note { get; set; }

        /// <summary>
        /// Stored in the database (imported).
        /// </summary>
        public virtual bool Saved => ID > 0;
    }
}
