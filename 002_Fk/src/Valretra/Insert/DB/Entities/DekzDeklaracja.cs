/*
 * Maps a dekz_Deklaracja row, a child of DekzNaliczenie, holding dzd_Tresc and dzd_Opis as strings
 * and Kind as a plain int.
 */
using NHibernate.Mapping.Attributes;
using System;

namespace Valretra.Insert.DB.Entities
{
    [Class(Table = "dekz_Deklaracja")]
    public class DekzDeklaracja
    {
        /// <summary>
        /// The explicit Type values fix the NHibernate types here instead of leaving them to be
        /// inferred from the property types.
        /// </summary>
        [Id(Name = "Id", Column = "dzd_Id", Type = "int")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        [Property(Column = "dzd_Rodzaj", Type = "int")]
        public virtual int Kind { get; set; }

        [Property(Column = "dzd_Tresc", Type = "string")]
        public virtual string DzdTresc { get; set; }

        [Property(Column = "dzd_Opis", Type = "string")]
        public virtual string DzdOpis { get; set; }

        /// <summary>
        /// This reference fills dzd_IdNaliczenia, the same column the parent's collection uses as
        /// its key.
        /// </summary>
        [ManyToOne(ClassType = typeof(DekzNaliczenie), Column = "dzd_IdNaliczenia")]
        public virtual DekzNaliczenie DekzNaliczenie { get; set; }
    }
}
