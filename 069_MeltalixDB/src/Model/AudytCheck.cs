using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// The audit result of one client document.
    /// </summary>
    [Class(Table = "AudytCheck")]
    public class AudytCheck : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahenci { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "SprawdzilId")]
        public virtual Users Sprawdzil { get; set; }

        [Property]
        public virtual int IdDocument { get; set; }

        [Property]
        public virtual RodzajZapisu Typ { get; set; }

        [Property]
        public virtual DateTime DataDokumentu { get; set; }

        [Property(Length = 6)]
        public virtual string OkresDokumentu { get; set; }

        [Property]
        public virtual DateTime CheckDate { get; set; }

        [Property]
        public virtual bool Checked { get; set; }

        [Property]
        public virtual bool IsError { get; set; }

        [Property(Length = 2000)]
        public virtual string Note { get; set; }
    }
}
