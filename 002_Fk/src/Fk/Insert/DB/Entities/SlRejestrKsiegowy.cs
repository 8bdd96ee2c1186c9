/*
 * Maps table sl_RejestrKsiegowy to an NHibernate entity for a register with symbol, name, optional
 * description, two integer settings, an optional text setting and an optional category. It also
 * owns the ImSchematImportu rows keyed on rks_Id, which it cascades to on save and delete.
 */
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "sl_RejestrKsiegowy")]
    public class SlRejestrKsiegowy
    {
        public SlRejestrKsiegowy()
        {
            // Starting with an empty set lets a new register collect import schemes before it is
            // saved. Because the bag is inverse, each scheme still has to set its own reference
            // for rks_Id to be written.
            this.ImSchematImportu = new HashSet<ImSchematImportu>();
        }

        [Id(Name = "RksId", Column = "rks_Id")]
        [Generator(1, Class = "native")]
        public virtual int RksId { get; set; }

        [Property(Column = "rks_Symbol", NotNull = true)]
        public virtual string RksSymbol { get; set; }

        [Property(Column = "rks_Nazwa", NotNull = true)]
        public virtual string RksNazwa { get; set; }

        [Property(Column = "rks_Opis")]
        public virtual string RksOpis { get; set; }

        [Property(Column = "rks_KontrolaBilansowania", NotNull = true)]
        public virtual int RksKontrolaBilansowania { get; set; }

        [Property(Column = "rks_DefWalutaDekretow")]
        public virtual string RksDefWalutaDekretow { get; set; }

        [Property(Column = "rks_DefRodzajKursuWal", NotNull = true)]
        public virtual int RksDefRodzajKursuWal { get; set; }

        [Bag(Name = "ImSchematImportu", Inverse = true, Cascade = "all")]
        [Key(Column = "rks_Id")]
        [OneToMany(ClassType = typeof(ImSchematImportu))]
        public virtual ICollection<ImSchematImportu> ImSchematImportu { get; set; }

        /// <summary>
        /// The reference is optional because rks_IdKategorii carries no not-null mark.
        /// </summary>
        [ManyToOne(
            Name = "SlKategoria",
            ClassType = typeof(SlKategoria),
            Column = "rks_IdKategorii")]
        public virtual SlKategoria SlKategoria { get; set; }
    }
}
