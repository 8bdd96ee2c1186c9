using NHibernate.Mapping.Attributes;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// The client's ZUS payer in the Płatnik program.
    /// </summary>
    [Class(Table = "KlientPlatnik")]
    public class KlientPlatnik : EntityCore
    {
        public KlientPlatnik()
        {
            PlikiKedu = new List<PlikKedu>();
        }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }

        [Property]
        public virtual int PlatnikId { get; set; }

        [Property(Length = 100)]
        public virtual string PlatnikSkrot { get; set; }

        [Property(Length = 200)]
        public virtual string FriendlyName { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "KlientPlatnikId")]
        [OneToMany(2, ClassType = typeof(PlikKedu))]
        public virtual IList<PlikKedu> PlikiKedu { get; set; }

        [Property(Length = 30)]
        public virtual string NIP { get; set; }

        [Property(Length = 11)]
        public virtual string PESEL { get; set; }
    }
}
