using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A price-list service charged to the client every month; Kwota is in grosze.
    /// </summary>
    [Class(Table = "UslugaCykliczna")]
    public class UslugaCykliczna : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }

        [ManyToOne(ClassType = typeof(Cennik), Column = "CennikId")]
        public virtual Cennik Usluga { get; set; }

        [Property]
        public virtual long Kwota { get; set; }
    }
}
