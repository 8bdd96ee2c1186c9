using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// One currency rate of an NBP table.
    /// </summary>
    [Class(Table = "KursyWalut")]
    public class KursyWalut : EntityCore
    {
        [ManyToOne(ClassType = typeof(MainKursy), Column = "MainKursyId")]
        public virtual MainKursy MainKursy { get; set; }

        [Property(Length = 3)]
        public virtual string KodWaluty { get; set; }

        [Property(Length = 100)]
        public virtual string Waluta { get; set; }

        [Property]
        public virtual decimal Kurs { get; set; }
    }
}
