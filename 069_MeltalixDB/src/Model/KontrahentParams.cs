using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// Additional settings of a client.
    /// </summary>
    [Class(Table = "KontrahentParams")]
    public class KontrahentParams : EntityCore
    {
        [Property]
        public virtual bool? FaktobotNieLiczOdsetek { get; set; }
    }
}
