using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An addressee of the office's mail.
    /// </summary>
    [Class(Table = "Kontakt")]
    public class Kontakt : EntityCore
    {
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

        public virtual string FriendlyName => Nazwa;

        /// <summary>
        /// The address on separate lines, preceded by the name when z_nazwa.
        /// </summary>
        public virtual string Adress(bool z_nazwa)
        {
            var lokal = string.IsNullOrEmpty(NrLokalu) ? "" : "/" + NrLokalu;
            var adres = $"{Ulica} {NrDomu}{lokal}\n{KodPocztowy} {Miejscowosc}";
            return z_nazwa ? Nazwa + "\n" + adres : adres;
        }
    }
}
