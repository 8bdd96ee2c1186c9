using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// Working time spent on a client.
    /// </summary>
    [Class(Table = "RejestrPracy")]
    public class RejestrPracy : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahenci { get; set; }

        [Property]
        public virtual DateTime Start { get; set; }

        [Property]
        public virtual DateTime Stop { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users Users { get; set; }

        [Property]
        public virtual int CzasTrwaniaMin { get; set; }
    }
}
