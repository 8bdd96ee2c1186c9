using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An additional fee of the client for one month.
    /// </summary>
    [Class(Table = "PlatnoscDodatkowaKnt")]
    public class PlatnoscDodatkowaKnt : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }

        [Property]
        public virtual int Rok { get; set; }

        [Property]
        public virtual int Miesiac { get; set; }

        [Property]
        public virtual decimal Kwota { get; set; }
    }
}
