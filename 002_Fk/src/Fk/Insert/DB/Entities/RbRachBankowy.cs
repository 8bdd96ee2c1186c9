/*
 * Maps table rb__RachBankowy to an NHibernate entity for a bank account with a name, type number,
 * account number, optional bank and IBAN flag, an optional category, and the KhKontrahent and
 * NzFinanse rows that refer to it through their rb_Id column.
 */
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "rb__RachBankowy")]
    public class RbRachBankowy
    {
        /// <summary>
        /// The empty sets let a new account take related rows before it is saved.
        /// </summary>
        public RbRachBankowy()
        {
            this.KhKontrahent = new HashSet<KhKontrahent>();
            this.NzFinanse = new HashSet<NzFinanse>();
        }

        [Id(Name = "RbId", Column = "rb_Id")]
        [Generator(1, Class = "native")]
        public virtual int RbId { get; set; }

        [Property(Column = "rb_Nazwa", NotNull = true
)]
        public virtual string RbNazwa { get; set; }

        [Property(Column = "rb_TypObiektu", NotNull = true)]
        public virtual int RbTypObiektu { get; set; }

        [Property(Column = "rb_Numer", NotNull = true)]
        public virtual string RbNumer { get; set; }

        [Property(Column = "rb_Bank"
)]
        public virtual string RbBank { get; set; }

        [Property(Column = "rb_IBAN", NotNull = true)]
        public virtual bool RbIBAN { get; set; }

        /// <summary>
        /// The bag is inverse with cascade all. Saving or deleting the account carries through to
        /// these rows, but the rb_Id column in each row is written from the related entity, not by
        /// adding the row here.
        /// </summary>
        [Bag(Name = "KhKontrahent", Inverse = true, Cascade = "all")]
        [Key(Column = "rb_Id")]
        [OneToMany(ClassType = typeof(KhKontrahent))]
        public virtual ICollection<KhKontrahent> KhKontrahent { get; set; }

        [Bag(Name = "NzFinanse", Inverse = true, Cascade = "all")]
        [Key(Column = "rb_Id")]
        [OneToMany(ClassType = typeof(NzFinanse))]
        public virtual ICollection<NzFinanse> NzFinanse { get; set; }

        [ManyToOne(
            Name = "SlKategoria",
            ClassType = typeof(SlKategoria),
            Column = "rb_IdKategorii")]
        public virtual SlKategoria SlKategoria { get; set; }
    }
}
