/*
 * Maps table sl_GrupaKh to an NHibernate entity for a named group and the KhKontrahent rows keyed
 * on grk_Id, which are loaded eagerly.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "sl_GrupaKh")]
    public class SlGrupaKh
    {
        /// <summary>
        /// With UnsavedValue 0, NHibernate treats an object whose GrkId is 0 as new and inserts it.
        /// There is no constructor, so KhKontrahent is null on a new object until it is loaded.
        /// </summary>
        [Id(Name = "GrkId", Column = "grk_Id", TypeType = typeof(int), UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int GrkId { get; set; }

        [Property(Column = "grk_Nazwa", NotNull = false)]
        public virtual string GrkNazwa { get; set; }

        [Bag(Name = "KhKontrahent",
              Table = "kh__Kontrahent",
              Cascade = "none",
              Lazy = CollectionLazy.False,
              Inverse = true)]
        [Key(Column = "grk_Id")]
        [OneToMany(ClassType = typeof(KhKontrahent))]
        public virtual ICollection<KhKontrahent> KhKontrahent { get; set; }
    }
}
