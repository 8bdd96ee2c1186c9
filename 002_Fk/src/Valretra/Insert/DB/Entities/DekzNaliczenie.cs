/*
 * Maps a dekz__Naliczenie row that owns its DekzDeklaracja rows. The bag is not inverse and
 * cascades all, so saving or deleting a DekzNaliczenie also saves or deletes each DekzDeklaracja
 * in it, and NHibernate writes dzd_IdNaliczenia from this side as well.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Valretra.Insert.DB.Entities
{
    [Class(Table = "dekz__Naliczenie")]
    public class DekzNaliczenie
    {
        public DekzNaliczenie()
        {
            // An empty set lets a new instance take children before it is first saved.
            DekzDeklaracja = new HashSet<DekzDeklaracja>();
        }

        [Id(Name = "Id", Column = "dzn_Id")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        [Property(Column = "dzn_Miesiac")]
        public virtual DateTime? DznMiesiac { get; set; }

        [Property(Column = "dzn_Data")]
        public virtual DateTime DznData { get; set; }

        [Property(Column = "dzn_Opis")]
        public virtual string DznOpis { get; set; }

        [Property(Column = "dzn_Typ")]
        public virtual int Type { get; set; }

        [Property(Column = "dzn_Format")]
        public virtual int DznFormat { get; set; }

        [Property(Column = "dzn_Wyslane")]
        public virtual bool DznWyslane { get; set; }

        [Bag(Name = "DekzDeklaracja", Table = "dekz_Deklaracja", Cascade = "all")]
        [Key(Column = "dzd_IdNaliczenia")]
        [OneToMany(ClassType = typeof(DekzDeklaracja))]
        public virtual ICollection<DekzDeklaracja> DekzDeklaracja { get; set; }
    }
}
