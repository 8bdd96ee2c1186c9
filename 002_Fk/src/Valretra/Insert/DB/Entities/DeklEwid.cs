/*
 * Maps a dekl__Ewid row and eagerly loads its DeklPole rows through the de_Id column of dekl_Pole.
 * The collection is inverse and does not cascade, so each DeklPole must be saved on its own, with
 * its Dekl__Ewid reference set, for the link to be stored.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Valretra.Insert.DB.Entities
{
    [Class(Table = "dekl__Ewid")]
    public class DeklEwid
    {
        [Id(Name = "Id", Column = "de_Id", TypeType = typeof(int), UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        [Property(Column = "de_idWzorca", NotNull = true)]
        public virtual int De_idWzorca { get; set; }

        [Property(Column = "de_TypObiektu", NotNull = true)]
        public virtual int ObjectType { get; set; }

        [Bag(Name = "Dekl_Pole", Table = "dekl_Pole", Cascade = "none", Inverse = true, Lazy = CollectionLazy.False)]
        [Key(Column = "de_Id")]
        [OneToMany(ClassType = typeof(DeklPole))]
        public virtual ICollection<DeklPole> Dekl_Pole { get; set; } = new HashSet<DeklPole>();
    }
}
