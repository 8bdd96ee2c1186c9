/*
 * NHibernate entity for a WynagrodzeniaPrac row giving a user an amount from DataOd, optionally
 * until DataDo; User, DataOd and Kwota are NotNull, so a row cannot be saved without them.
 */
using NHibernate.Mapping;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    [Class(Table = "WynagrodzeniaPrac")]
    public class WynagrodzeniePrac : EntityCore
    {
        [ManyToOne(ClassType = typeof(Users), Column = "UserId", NotNull = true)]
        public virtual Users User { get; set; }
        [Property(NotNull = true)]
        public virtual DateTime DataOd { get; set; }
        [Property(NotNull = false)]
        public virtual DateTime? DataDo { get; set; }
        [Property(NotNull = true)]
        public virtual decimal Kwota { get; set; }
    }
}
