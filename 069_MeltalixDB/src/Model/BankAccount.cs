using DalreFen.WyciagBnk;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A bank account read through a banking data provider.
    /// </summary>
    [Class(Table = "BankAccount")]
    public class BankAccount : EntityCore
    {
        [Property(Length = 50)]
        public virtual string Number { get; set; }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahent { get; set; }

        [Property]
        public virtual BankEnum Bank { get; set; }

        [Property(Length = 50)]
        public virtual string MethodeAuth { get; set; }

        [Property(Length = 200)]
        public virtual string ProviderLogin { get; set; }

        [Property(Length = 500)]
        public virtual string ProviderPassword { get; set; }

        [Property]
        public virtual DateTime? LastGetTransaction { get; set; }
    }
}
