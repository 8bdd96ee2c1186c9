/*
 * Maps table sl_Panstwo to an NHibernate entity for a country with its name, EU and ISO codes and
 * an EU membership flag, and eagerly loads the AdrEwid, KhParametr and KprKsiega rows keyed on
 * pa_Id. The collections are inverse with cascade none, so they only read those rows, and changes
 * made to them are not saved through the country. There is no constructor, so each collection is
 * null on a new object until it is loaded.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;
using Valretra.Insert.DB.Entities;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "sl_Panstwo")]
    public class SlPanstwo
    {
        [Id(Name = "PaId", Column = "pa_Id", TypeType = typeof(int), UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int PaId { get; set; }

        [Property(Column = "pa_Nazwa", NotNull = false)]
        public virtual string PaNazwa { get; set; }

        [Property(Column = "pa_KodPanstwaUE", NotNull = false)]
        public virtual string PaKodPanstwaUE { get; set; }

        /// <summary>
        /// This column is not null, so unlike the optional codes it is always written, as false
        /// when left unset.
        /// </summary>
        [Property(Column = "pa_CzlonekUE", NotNull = true)]
        public virtual bool PaCzlonekUE { get; set; }

        [Property(Column = "pa_KodPanstwaISO", NotNull = false)]
        public virtual string PaKodPanstwaISO { get; set; }

        [Bag(Name = "AdrEwid",
              Table = "adr__Ewid",
              Cascade = "none",
              Lazy = CollectionLazy.False,
              Inverse = true)]
        [Key(Column = "pa_Id")]
        [OneToMany(ClassType = typeof(AdrEwid))]
        public virtual ICollection<AdrEwid> AdrEwid { get; set; }

        [Bag(Name = "KhParametr",
               Table = "kh_Parametr",
               Cascade = "none",
               Lazy = CollectionLazy.False,
               Inverse = true)]
        [Key(Column = "pa_Id")]
        [OneToMany(ClassType = typeof(KhParametr))]
        public virtual ICollection<KhParametr> KhParametr { get; set; }

        [Bag(Name = "KprKsiega",
               Table = "kpr__Ksiega",
               Cascade = "none",
               Lazy = CollectionLazy.False,
               Inverse = true)]
        [Key(Column = "pa_Id")]
        [OneToMany(ClassType = typeof(KprKsiega))]
        public virtual ICollection<KprKsiega> KprKsiega { get; set; }
    }
}
