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

        [Property]
        public virtual int IdWeb { get; set; }
    }
}
