using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A download schedule (e-sick notes, MT940): how often it runs and whether it imports into the FK program.
    /// </summary>
    [Class(Table = "Harmonogram")]
    public class Harmonogram : EntityCore
    {
        [Property(Length = 200)]
        public virtual string Nazwa { get; set; }

        [Property(NotNull = true)]
        public virtual TypHarmonogramu TypHarmonogramu { get; set; }

        [Property(NotNull = true)]
        public virtual HarmonogramFreq HarmonogramFreq { get; set; }

        /// <summary>
        /// Used only with HarmonogramFreq.CurrnetDay.
        /// </summary>
        [Property]
        public virtual int? DayOfMonth { get; set; }

        [Property]
        public virtual bool ImportToFk { get; set; }
    }
}
