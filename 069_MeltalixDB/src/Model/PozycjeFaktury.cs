using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A line recognised on a scanned invoice.
    /// </summary>
    [Class(Table = "PozycjeFaktury")]
    public class PozycjeFaktury : EntityCore
    {
        [ManyToOne(ClassType = typeof(DaneFaktury), Column = "FakturaId")]
        public virtual DaneFaktury Faktura { get; set; }
    }
}
