using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An invoice issued in the online service, downloaded for import into the FK program.
    /// </summary>
    [Class(Table = "FakturyOnline")]
    public class FakturyOnline : EntityCore
    {
        public FakturyOnline()
        {
            PozycjeVatOnline = new List<PozycjeVatOnline>();
        }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahenci { get; set; }

        [Property(Length = 100)]
        public virtual string Id_mob { get; set; }

        [Property(Length = 100)]
        public virtual string IdFk { get; set; }

        [Property(Length = 200)]
        public virtual string Numer { get; set; }

        [Property]
        public virtual TypeFakturyOnline? Typ { get; set; }

        [Property]
        public virtual bool IsKorekta { get; set; }

        [Property(Length = 200)]
        public virtual string NrFvatKorygowanej { get; set; }

        [Property]
        public virtual DateTime? DataFvatKorygowanej { get; set; }

        [Property]
        public virtual DateTime? DataWystawienia { get; set; }

        [Property]
        public virtual DateTime? DataSprzedazy { get; set; }

        [Property]
        public virtual DateTime? TerminPlatnosci { get; set; }

        [Property]
        public virtual MetodaPlatnosciOnline? MetodaPlatnosci { get; set; }

        [Property]
        public virtual bool? Zaplacono { get; set; }

        [Property(Length = 500)]
        public virtual string NazwaKnt { get; set; }

        [Property(Length = 30)]
        public virtual string NIPKnt { get; set; }

        [Property]
        public virtual Identyfikator Identyfikator { get; set; }

        [Property(Length = 2)]
        public virtual string KntIso { get; set; }

        [Property(Length = 200)]
        public virtual string UlicaKnt { get; set; }

        [Property(Length = 20)]
        public virtual string NrDomuKnt { get; set; }

        [Property(Length = 20)]
        public virtual string NrLokaluKnt { get; set; }

        [Property(Length = 20)]
        public virtual string KodPocztowyKnt { get; set; }

        [Property(Length = 100)]
        public virtual string MiejscowoscKnt { get; set; }

        [Property(Length = 100)]
        public virtual string PocztaKnt { get; set; }

        [Property]
        public virtual decimal? NettoRazem { get; set; }

        [Property]
        public virtual decimal? VatRazem { get; set; }

        [Property]
        public virtual decimal? BruttoRazem { get; set; }

        [Property(Length = 3)]
        public virtual string Waluta { get; set; }

        [Property]
        public virtual decimal? WalutaKurs { get; set; }

        [Property(Length = 200)]
        public virtual string KodyGTU { get; set; }

        [Property(Length = 200)]
        public virtual string ProceduryVat { get; set; }

        [Property(Length = 2000)]
        public virtual string Notatki { get; set; }

        [Property]
        public virtual FakturyOnlineFlag FakturyOnlineFlag { get; set; }

        [Property(Length = 100)]
        public virtual string UserImport { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "FakturaOnlineId")]
        [OneToMany(2, ClassType = typeof(PozycjeVatOnline))]
        public virtual IList<PozycjeVatOnline> PozycjeVatOnline { get; set; }

        [Property(Length = 200)]
        public virtual string MiejsceWystawienia { get; set; }

        [Property]
        public virtual bool Zatwierdzona { get; set; }
    }
}
