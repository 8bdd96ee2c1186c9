using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A counterparty of a client kept for the built-in JPK program.
    /// </summary>
    [Class(Table = "KontrahentKlienta")]
    public class KontrahentKlienta : EntityCore
    {
        [Property(Length = 100)]
        public virtual string Kod { get; set; }

        [Property(Length = 500)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 30)]
        public virtual string NIP { get; set; }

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
    }
}
