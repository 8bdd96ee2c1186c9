using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// One import of an account's operations for a period.
    /// </summary>
    [Class(Table = "BankImport")]
    public class BankImport : EntityCore
    {
        public BankImport()
        {
            Transakcje = new List<BankTransaction>();
        }

        [ManyToOne(ClassType = typeof(BankAccount), Column = "BankAccountId")]
        public virtual BankAccount Account { get; set; }

        [Property]
        public virtual DateTime CreatedOn { get; set; }

        [Property]
        public virtual DateTime PeriodFrom { get; set; }

        [Property]
        public virtual DateTime PeriodTo { get; set; }

        [Property(Length = 50)]
        public virtual string NrWyciagu { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "BankImportId")]
        [OneToMany(2, ClassType = typeof(BankTransaction))]
        public virtual IList<BankTransaction> Transakcje { get; set; }
    }
}
