using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A schedule entry: the declaration and whether the client was told by SMS, e-mail or online.
    /// </summary>
    [Class(Table = "GrafikElement")]
    public class GrafikElement : EntityCore
    {
        [ManyToOne(ClassType = typeof(KlientGrafik), Column = "KlientGrafikId")]
        public virtual KlientGrafik KlientGrafik { get; set; }

        [Property]
        public virtual TypDeklaracji TypDeklaracji { get; set; }

        [Property]
        public virtual bool WyslanoSMS { get; set; }

        [Property]
        public virtual bool WyslanoEmail { get; set; }

        [Property]
        public virtual bool WyslanoOnline { get; set; }
    }
}
