using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An operation from the MT940 statement of a client's account; amounts are in grosze.
    /// </summary>
    [Class(Table = "Mt940BankTransaction")]
    public class Mt940BankTransaction : EntityCore
    {
        [ManyToOne(ClassType = typeof(KontoMt940), Column = "KontoMt940Id")]
        public virtual KontoMt940 KontoMt940 { get; set; }

        [Property(Length = 100)]
        public virtual string ItemId { get; set; }

        [Property(Length = 100)]
        public virtual string TransactionId { get; set; }

        [Property]
        public virtual DateTime DataKsiegowania { get; set; }

        [Property]
        public virtual DateTime DataOperacji { get; set; }

        [Property]
        public virtual long Kwota { get; set; }

        [Property]
        public virtual long SaldoPoOperacji { get; set; }

        [Property(Length = 3)]
        public virtual string Waluta { get; set; }

        [Property(Length = 1000)]
        public virtual string Tytul { get; set; }

        [Property(Length = 500)]
        public virtual string NawaKnt { get; set; }

        [Property(Length = 500)]
        public virtual string AdresKnt { get; set; }

        [Property(Length = 50)]
        public virtual string NrKontaBankowego { get; set; }

        [Property]
        public virtual TypTransakcjiMt940 TypTransakcji { get; set; }

        [Property]
        public virtual StatusTransakcjiMt940 StatusTrans { get; set; }
    }
}
