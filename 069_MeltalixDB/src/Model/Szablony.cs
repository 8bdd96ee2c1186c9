using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// An e-mail or SMS message template.
    /// </summary>
    [Class(Table = "Szablony")]
    public class Szablony : EntityCore
    {
        [Property(Length = 200)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 50)]
        public virtual string Typ { get; set; }

        [Property(Length = 50)]
        public virtual string Rodzaj { get; set; }

        [Property(Length = 500)]
        public virtual string TytulMsg { get; set; }

        [Property(Length = 9999999)]
        public virtual string Tresc { get; set; }
    }
}
