using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A partner of the taxpayer with the partner's tax and ZUS settings.
    /// </summary>
    [Class(Table = "PodatnikWspolnicy")]
    public class PodatnikWspolnicy : EntityCore
    {
        [ManyToOne(ClassType = typeof(PodatnikParametry), Column = "PodatnikParametryId")]
        public virtual PodatnikParametry PodatnikParametry { get; set; }

        [Property(Length = 100)]
        public virtual string Imie { get; set; }

        [Property(Length = 100)]
        public virtual string Nazwisko { get; set; }

        [Property(Length = 30)]
        public virtual string Nip { get; set; }

        [Property(Length = 11)]
        public virtual string Pesel { get; set; }

        [Property(Length = 200)]
        public virtual string Ulica { get; set; }

        [Property(Length = 20)]
        public virtual string NrDomu { get; set; }

        [Property(Length = 20)]
        public virtual string NrLokalu { get; set; }

        [Property(Length = 20)]
        public virtual string KodPocztowy { get; set; }

        [Property(Length = 100)]
        public virtual string Miejscowosc { get; set; }

        [Property(Length = 100)]
        public virtual string Wojewodztwo { get; set; }

        [Property(Length = 100)]
        public virtual string Panstwo { get; set; }

        [Property(Length = 200)]
        public virtual string PitUS { get; set; }

        [Property]
        public virtual PitVatZasada? PitZasada { get; set; }

        [Property]
        public virtual RodzajZus? RodzajZus { get; set; }

        [Property]
        public virtual RodzajKsiegi? RodzajKsiegi { get; set; }

        [Property]
        public virtual decimal? ZaliczkaKwota { get; set; }

        [Property]
        public virtual MetodaWplatyZaliczki? ZaliczkaMetoda { get; set; }

        [Property]
        public virtual PodatekDochodowy? PodatekDochodowyZasada { get; set; }
    }
}
