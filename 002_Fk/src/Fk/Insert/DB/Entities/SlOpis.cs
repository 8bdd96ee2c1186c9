/*
 * Maps table sl_Opis to an NHibernate entity for a description text and the
 * im_SchematImportuPozDekretu rows that refer to it through sop_Id, which are loaded eagerly with
 * it.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "sl_Opis")]
    public class SlOpis
    {
        /// <summary>
        /// An SopId of 0 marks the object as new for NHibernate. There is no constructor, so the
        /// collection stays null on a new object until it is loaded.
        /// </summary>
        [Id(Name = "SopId", Column = "sop_Id", TypeType = typeof(int), UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int SopId { get; set; }

        [Property(Column = "sop_Opis", NotNull = false)]
        public virtual string SopOpis { get; set; }

        [Bag(Name = "ImSchematImportuPozDekretu",
              Table = "im_SchematImportuPozDekretu",
              Cascade = "none",
              Lazy = CollectionLazy.False,
              Inverse = true)]
        [Key(Column = "sop_Id")]
        [OneToMany(ClassType = typeof(ImSchematImportuPozDekretu))]
        public virtual ICollection<ImSchematImportuPozDekretu> ImSchematImportuPozDekretu { get; set; }
    }
}
