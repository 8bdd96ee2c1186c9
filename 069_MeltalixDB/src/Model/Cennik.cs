using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A service on the office's price list; Typ holds a TypUslugi value.
    /// </summary>
    [Class(Table = "Cennik")]
    public class Cennik : EntityCore
    {
        [Property(Length = 200)]
        public virtual string Nazwa { get; set; }

        [Property]
        public virtual int Typ { get; set; }

        [Property]
        public virtual int JednMiary { get; set; }

        [Property]
        public virtual decimal Wartosc { get; set; }

        [Property]
        public virtual bool Aktywne { get; set; }

        [Property]
        public virtual int? CennikFkId { get; set; }

        [Property(Length = 100)]
        public virtual string CennikFkKod { get; set; }
    }
}
