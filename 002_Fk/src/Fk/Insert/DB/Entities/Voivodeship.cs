/*
 * Maps table sl_Wojewodztwo to the Voivodeship entity: a named region with the AdrEwid rows keyed
 * on adr_IdWojewodztwo and the KhParametr rows keyed on khp_IdWojewodztwo. Both collections start
 * empty and cascade all operations.
 */
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;
using Valretra.Insert.DB.Entities;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "sl_Wojewodztwo")]
    public class Voivodeship
    {
        public Voivodeship()
        {
            this.AdrEwid = new HashSet<AdrEwid>();
            this.KhParametr = new HashSet<KhParametr>();
        }

        [Id(Name = "WojId", Column = "woj_Id")]
        [Generator(1, Class = "native")]
        public virtual int WojId { get; set; }

        [Property(Column = "woj_Nazwa", NotNull = true)]
        public virtual string WojNazwa { get; set; }

        /// <summary>
        /// The bag is inverse, so each address's own reference writes adr_IdWojewodztwo, while
        /// deleting the region cascades to every address listed here.
        /// </summary>
        [Bag(Name = "AdrEwid", Inverse = true, Cascade = "all")]
        [Key(Column = "adr_IdWojewodztwo")]
        [OneToMany(ClassType = typeof(AdrEwid))]
        public virtual ICollection<AdrEwid> AdrEwid { get; set; }

        [Bag(Name = "KhParametr", Inverse = true, Cascade = "all")]
        [Key(Column = "khp_IdWojewodztwo")]
        [OneToMany(ClassType = typeof(KhParametr))]
        public virtual ICollection<KhParametr> KhParametr { get; set; }
    }
}
