using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A beneficial owner or representative of the client (CRBR).
    /// </summary>
    [Class(Table = "Beneficjent")]
    public class Beneficjent : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }

        [Property(Length = 30)]
        public virtual string NIPKontrahenta { get; set; }

        [Property(Length = 100)]
        public virtual string Imie { get; set; }

        [Property(Length = 100)]
        public virtual string Nazwisko { get; set; }

        [Property(Length = 11)]
        public virtual string PESEL { get; set; }

        [Property]
        public virtual CRBRTypOsoby TypOsoby { get; set; }

        [Property]
        public virtual DateTime DataDodania { get; set; }
    }
}
