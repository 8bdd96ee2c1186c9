using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A set of ZUS declarations (KEDU file) of a client's payer and its sending state.
    /// </summary>
    [Class(Table = "PlikKedu")]
    public class PlikKedu : EntityCore
    {
        [ManyToOne(ClassType = typeof(KlientPlatnik), Column = "KlientPlatnikId")]
        public virtual KlientPlatnik Klient { get; set; }

        [Property(Length = 6)]
        public virtual string Okres { get; set; }

        [Property(Length = 50)]
        public virtual string Numer { get; set; }

        [Property(Length = 200)]
        public virtual string NazwaZestawuPlatnik { get; set; }

        [Property(Length = 1000)]
        public virtual string SciezkaPliku { get; set; }

        [Property(Length = 10)]
        public virtual string IdDeklaracji { get; set; }

        [Property]
        public virtual bool IsKorekta { get; set; }

        [Property]
        public virtual int? ZestawPlatnikId { get; set; }

        [Property]
        public virtual KeduStatusDb KeduStatus { get; set; }

        [Property]
        public virtual StatusWZus StatusWZus { get; set; }

        [Property(Length = 2000)]
        public virtual string ErrorMsg { get; set; }

        [Property]
        public virtual DateTime DataDodania { get; set; }

        [Property]
        public virtual DateTime DataImportu { get; set; }

        [Property]
        public virtual DateTime? DataUtworzeniaZestawu { get; set; }

        [Property]
        public virtual DateTime? DataWyslania { get; set; }

        [Property]
        public virtual DateTime? DataWyslaniaZestawu { get; set; }

        [Property]
        public virtual DateTime? TerminRozpoczeciaWysylki { get; set; }

        [Property]
        public virtual DateTime? TerminWysylkiDekalracji { get; set; }
    }
}
