using Common.Enums;
using NHibernate.Mapping.Attributes;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// The client's tax, VAT and ZUS settings.
    /// </summary>
    [Class(Table = "PodatnikParametry")]
    public class PodatnikParametry : EntityCore
    {
        public PodatnikParametry()
        {
            PodatnikWspolnicy = new List<PodatnikWspolnicy>();
        }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahent { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "PodatnikParametryId")]
        [OneToMany(2, ClassType = typeof(PodatnikWspolnicy))]
        public virtual IList<PodatnikWspolnicy> PodatnikWspolnicy { get; set; }

        [Property]
        public virtual int StatusHistoryczny { get; set; }

        [Property(Length = 200)]
        public virtual string VatUS { get; set; }

        [Property(Length = 200)]
        public virtual string Pit4US { get; set; }

        [Property]
        public virtual PitVatZasada? VatZasada { get; set; }

        [Property]
        public virtual bool? RaportGUS { get; set; }

        [Property]
        public virtual int? FunduszEmeryturPomostowych { get; set; }

        [Property]
        public virtual int CzasWyplatyWynagrodzenia { get; set; }

        [Property]
        public virtual bool? ObowiazekPfron { get; set; }

        [Property]
        public virtual RodzajDzialalnosci? StatusPodatnika { get; set; }

        [Property]
        public virtual PodatekDochodowy? PodatekZasada { get; set; }
    }
}
