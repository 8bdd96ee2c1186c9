using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A period in which a user was the client's carer of one kind; DateTime.MaxValue ends the current one.
    /// </summary>
    [Class(Table = "KlientOpiekun")]
    public class KlientOpiekun : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users User { get; set; }

        [Property]
        public virtual TypOpiekuna TypOpiekuna { get; set; }

        [Property]
        public virtual DateTime DataPoczatkowa { get; set; }

        [Property]
        public virtual DateTime DataKoncowa { get; set; }

        [Property]
        public virtual bool Historyczny { get; set; }
    }
}
