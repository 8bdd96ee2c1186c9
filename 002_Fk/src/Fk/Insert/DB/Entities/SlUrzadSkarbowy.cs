/*
 * Maps table sl_UrzadSkarbowy to an NHibernate entity for a code with an optional description,
 * which owns the IsInstytucja and JpkPlik rows keyed on sus_Id. Both sets start empty.
 */
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "sl_UrzadSkarbowy")]
    public class SlUrzadSkarbowy
    {
        public SlUrzadSkarbowy()
        {
            this.IsInstytucja = new HashSet<IsInstytucja>();
            this.JpkPlik = new HashSet<JpkPlik>();
        }

        [Id(Name = "SusId", Column = "sus_Id")]
        [Generator(1, Class = "native")]
        public virtual int SusId { get; set; }

        [Property(Column = "sus_Kod", NotNull = true)]
        public virtual string SusKod { get; set; }

        [Property(Column = "sus_Opis"
)]
        public virtual string SusOpis { get; set; }

        /// <summary>
        /// Cascade all means that deleting an office also deletes every IsInstytucja and JpkPlik
        /// row in these two sets, and saving it saves new rows added to them.
        /// </summary>
        [Bag(Name = "IsInstytucja", Inverse = true, Cascade = "all")]
        [Key(Column = "sus_Id")]
        [OneToMany(ClassType = typeof(IsInstytucja))]
        public virtual ICollection<IsInstytucja> IsInstytucja { get; set; }

        [Bag(Name = "JpkPlik", Inverse = true, Cascade = "all")]
        [Key(Column = "sus_Id")]
        [OneToMany(ClassType = typeof(JpkPlik))]
        public virtual ICollection<JpkPlik> JpkPlik { get; set; }
    }
}
