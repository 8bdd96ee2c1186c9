using NHibernate.Mapping.Attributes;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A user of the program (an office employee); Rules holds the rights.
    /// </summary>
    [Class(Table = "Users")]
    public class Users : EntityCore
    {
        public Users()
        {
            WynagrodzeniaPrac = new List<WynagrodzeniePrac>();
            Kontrahenci = new List<Kontrahenci>();
        }

        [Property(Length = 100, NotNull = true)]
        public virtual string Name { get; set; }

        [Property(Length = 200)]
        public virtual string ImieNazwisko { get; set; }

        [Property(Length = 200)]
        public virtual string Email { get; set; }

        [ManyToOne(ClassType = typeof(Rules), Column = "RulesId")]
        public virtual Rules Rules { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "UserId")]
        [OneToMany(2, ClassType = typeof(WynagrodzeniePrac))]
        public virtual IList<WynagrodzeniePrac> WynagrodzeniaPrac { get; set; }

        [Property]
        public virtual bool IsLocked { get; set; }

        [Bag(0, Cascade = "none", Inverse = true)]
        [Key(1, Column = "UserId")]
        [OneToMany(2, ClassType = typeof(Kontrahenci))]
        public virtual IList<Kontrahenci> Kontrahenci { get; set; }

        /// <summary>
        /// Full name, or the login when there is none.
        /// </summary>
        public virtual string FriendlyName()
        {
            return string.IsNullOrEmpty(ImieNazwisko) ? Name : ImieNazwisko;
        }
    }
}
