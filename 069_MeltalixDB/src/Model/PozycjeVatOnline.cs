using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A line of an online invoice.
    /// </summary>
    [Class(Table = "PozycjeVatOnline")]
    public class PozycjeVatOnline : EntityCore
    {
        [ManyToOne(ClassType = typeof(FakturyOnline), Column = "FakturaOnlineId")]
        public virtual FakturyOnline FakturaOnline { get; set; }

        [Property(Length = 500)]
        public virtual string NazwaTowaru { get; set; }

        [Property(Length = 50)]
        public virtual string PKWIU { get; set; }

        [Property(Length = 20)]
        public virtual string JednMiary { get; set; }

        [Property]
        public virtual decimal Ilosc { get; set; }

        [Property]
        public virtual decimal? CenaNetto { get; set; }

        [Property]
        public virtual decimal CenaNettoWaluta { get; set; }

        [Property]
        public virtual decimal CenaZakupu { get; set; }

        [Property]
        public virtual decimal CenaZakupuWaluta { get; set; }

        [Property]
        public virtual StawkaVatSymbol? StawkaVat { get; set; }

        [Property]
        public virtual decimal? WartoscNetto { get; set; }

        [Property]
        public virtual decimal? WartoscVat { get; set; }

        [Property]
        public virtual decimal? WartoscBrutto { get; set; }

        [Property]
        public virtual decimal? WartoscNettoWaluta { get; set; }

        [Property]
        public virtual decimal? WartoscVatWaluta { get; set; }

        [Property]
        public virtual decimal? WartoscBruttoWaluta { get; set; }
    }
}
