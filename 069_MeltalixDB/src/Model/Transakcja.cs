using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A transaction recorded in the AML register.
    /// </summary>
    [Class(Table = "Transakcja")]
    public class Transakcja : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "ZleceniodawcaId")]
        public virtual Kontrahenci Zleceniodawca { get; set; }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "BeneficjentId")]
        public virtual Kontrahenci Beneficjent { get; set; }

        [ManyToOne(ClassType = typeof(OsobaUpowaznionaAml), Column = "OsobaUpowaznionaId")]
        public virtual OsobaUpowaznionaAml OsobaUpowazniona { get; set; }

        [Property(Length = 50)]
        public virtual string NrEwidencyjny { get; set; }

        [Property(Length = 50)]
        public virtual string Rodzaj { get; set; }

        [Property(Length = 50)]
        public virtual string Typ { get; set; }

        [Property(Length = 500)]
        public virtual string Tytul { get; set; }

        [Property(Length = 2000)]
        public virtual string Uwagi { get; set; }

        [Property]
        public virtual DateTime DataUtworzenia { get; set; }

        [Property]
        public virtual DateTime? DataRealizacji { get; set; }

        [Property]
        public virtual decimal KwotaTransakcji { get; set; }

        [Property(Length = 10)]
        public virtual string Jednostka { get; set; }

        [Property]
        public virtual decimal KwotaWaluta { get; set; }

        [Property(Length = 10)]
        public virtual string JednostkaWaluta { get; set; }

        [Property]
        public virtual int? SposobWydania { get; set; }

        [Property(Length = 50)]
        public virtual string Rachunek1 { get; set; }

        [Property(Length = 50)]
        public virtual string Rachunek2 { get; set; }
    }
}
