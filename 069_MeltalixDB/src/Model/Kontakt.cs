using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An addressee of the office's mail.
    /// </summary>
    [Class(Table = "Kontakt")]
    public class Kontakt : EntityCore
    {
        [Property]
        public virtual TypPodmiotu TypPodmiotu { get; set; }

        [Property(Length = 100)]
        public virtual string Imie { get; set; }

        [Property(Length = 100)]
        public virtual string Nazwisko { get; set; }

        [Property(Length = 500)]
        public virtual string Nazwa { get; set; }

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
        public virtual string Poczta { get; set; }

        public virtual string FriendlyName => string.IsNullOrEmpty(Nazwa) ? (Imie + " " + Nazwisko).Trim() : Nazwa;

        /// <summary>
        /// The address on separate lines, preceded by the name when z_nazwa.
        /// </summary>
        public virtual string Adress(bool z_nazwa)
        {
            var lokal = string.IsNullOrEmpty(NrLokalu) ? "" : "/" + NrLokalu;
            var adres = $"{Ulica} {NrDomu}{lokal}\n{KodPocztowy} {Miejscowosc}";
            return z_nazwa ? FriendlyName + "\n" + adres : adres;
        }
    }
}
