/*
 * Maps one adr_Historia row to an NHibernate entity that points to an AdrEwid record and eagerly
 * loads the NzFinanse rows whose nzf_IdHistoriiAdresu matches its Id. Neither link cascades, so
 * saving a history row never saves its AdrEwid or NzFinanse.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;
using Fk.Insert.DB.Entities;

namespace Valretra.Insert.DB.Entities
{
    [Class(Table = "adr_Historia")]
    public class AdrHistoria
    {
        /// <summary>
        /// An Id of 0 marks an unsaved row, so saving it inserts and the database assigns the key.
        /// </summary>
        [Id(Name = "Id", Column = "adrh_Id", TypeType = typeof(int), UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int Id { get; set; }

        [Property(Column = "adrh_IdAdresu", NotNull = true)]
        public virtual int Adrh_IdAdresu { get; set; }

        [Property(Column = "adrh_Nazwa")]
        public virtual string Name { get; set; }

        [ManyToOne(ClassType = typeof(AdrEwid), Column = "adr__Ewid", Cascade = "none")]
        public virtual AdrEwid AdrEwid { get; set; }

        /// <summary>
        /// Inverse means this side never writes nzf_IdHistoriiAdresu, so adding to the collection
        /// alone stores no link.
        /// </summary>
        [Bag(Name = "NzFinanse", Table = "nz__Finanse", Cascade = "none", Inverse = true, Lazy = CollectionLazy.False)]
        [Key(Column = "nzf_IdHistoriiAdresu")]
        [OneToMany(ClassType = typeof(NzFinanse))]
        public virtual ICollection<NzFinanse> NzFinanse { get; set; } = new HashSet<NzFinanse>();
    }
}
