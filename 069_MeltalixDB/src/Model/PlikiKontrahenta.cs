using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A file in the client's folder.
    /// </summary>
    [Class(Table = "PlikiKontrahenta")]
    public class PlikiKontrahenta : EntityCore
    {
        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KontrahentId")]
        public virtual Kontrahenci Kontrahent { get; set; }

        [Property(Length = 1000)]
        public virtual string SciezkaPliku { get; set; }

        [Property(Length = 50)]
        public virtual string IdWeb { get; set; }

        [Property(Length = 500)]
        public virtual string Nazwa { get; set; }

        [Property]
        public virtual RodzajPlikuKnt Rodzaj { get; set; }

        [Property(Length = 1000)]
        public virtual string Notatka { get; set; }

        [Property(Length = 1000)]
        public virtual string Opis { get; set; }

        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users Dodal { get; set; }
    }
}
