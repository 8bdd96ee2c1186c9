/*
 * Maps one vat__EwidVAT register entry together with the rows that hang off it. These are sale and
 * purchase marking rows, other VatEwidVat entries pointing at it through ev_IdDokVAT, and
 * VatDaneVat amount rows. Every collection is inverse, so the children write their own foreign
 * keys. Each collection also cascades all operations from this entry and is loaded together with
 * it. The constructor starts each collection empty, so children can be added before the first
 * save.
 */
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "vat__EwidVAT", Lazy=false)]
    public class VatEwidVat
    {
        /// <summary>
        /// The native generator lets NHibernate pick the database's own key mechanism, so EvId
        /// stays 0 on a new object until the entry is inserted.
        /// </summary>
        [Id(Name = "EvId", Column = "ev_Id",Type="int")]
        [Generator(1, Class = "native")]
        public virtual int EvId { get; set; }

        [Property(Name = "EvNrDokumentu", Column = "ev_NrDokumentu", Length = 255)]
        public virtual string EvNrDokumentu { get; set; }

        [Property(Name = "EvRodzaj", Column = "ev_Rodzaj", Type = "int")]
        public virtual int EvRodzaj { get; set; }

        [Property(Name = "EvIdKh", Column = "ev_IdKh", Type = "int")]
        public virtual int? EvIdKh { get; set; }

        [Property(Name = "EvNazwaKh", Column = "ev_NazwaKh", Length = 255)]
        public virtual string EvNazwaKh { get; set; }

        [Property(Name = "EvNazwaPelnaKh", Column = "ev_NazwaPelnaKh", Length = 255)]
        public virtual string EvNazwaPelnaKh { get; set; }

        [Property(Name = "EvUlicaKh", Column = "ev_UlicaKh", Length = 255)]
        public virtual string EvUlicaKh { get; set; }

        [Property(Name = "EvMiastoKh", Column = "ev_MiastoKh", Length = 255)]
        public virtual string EvMiastoKh { get; set; }

        [Property(Name = "EvKodPocztowyKh", Column = "ev_KodPocztowyKh", Length = 20)]
        public virtual string EvKodPocztowyKh { get; set; }

        [Property(Name = "EvNipKh", Column = "ev_NIPKh", Length = 20)]
        public virtual string EvNipKh { get; set; }

        /// <summary>
        /// EvDataWpisu and EvDataSz are non-nullable DateTime values, so an unset one carries
        /// DateTime's default value; only EvMiesiacOdliczVat below can hold NULL.
        /// </summary>
        [Property(Name = "EvDataWpisu", Column = "ev_DataWpisu")]
        public virtual DateTime EvDataWpisu { get; set; }

        [Property(Name = "EvDataSz", Column = "ev_DataSZ")]
        public virtual DateTime EvDataSz { get; set; }

        [Property(Name = "EvMiesiacOdliczVat", Column = "ev_MiesiacOdliczVAT")]
        public virtual DateTime? EvMiesiacOdliczVat { get; set; }

        [Property(Name = "EvIdKategorii", Column = "ev_IdKategorii", Type = "int")]
        public virtual int? EvIdKategorii { get; set; }

        [Property(Name = "EvOpis", Column = "ev_Opis", Length = 500)]
        public virtual string EvOpis { get; set; }

        [Property(Name = "EvNetto", Column = "ev_Netto")]
        public virtual decimal EvNetto { get; set; }

        [Property(Name = "EvKwotaVat", Column = "ev_KwotaVAT")]
        public virtual decimal EvKwotaVat { get; set; }

        [Property(Name = "EvBrutto", Column = "ev_Brutto")]
        public virtual decimal EvBrutto { get; set; }

        [Property(Name = "EvIdTypuEwidVat", Column = "ev_IdTypuEwidVAT", Type = "int")]
        public virtual int? EvIdTypuEwidVat { get; set; }

        /// <summary>
        /// Because the collection is inverse, vjs_IdEwidVAT comes only from each item's
        /// VjsIdEwidVat number, which the caller must set to this entry's EvId; adding an item here
        /// only lets the cascade save it.
        /// </summary>
        [Bag(Name = "VatOznaczeniaJpkSprzedaz", Cascade = "all", Lazy = CollectionLazy.False, Inverse = true)]
        [Key(Column = "vjs_IdEwidVAT")]
        [OneToMany(ClassType = typeof(VatOznaczeniaJpkSprzedaz))]
        public virtual ICollection<VatOznaczeniaJpkSprzedaz> VatOznaczeniaJpkSprzedaz { get; set; }

        [Bag(Name = "VatOznaczeniaJpkZakup", Cascade = "all", Lazy = CollectionLazy.False, Inverse = true)]
        [Key(Column = "vjz_IdEwidVAT")]
        [OneToMany(ClassType = typeof(VatOznaczeniaJpkZakup))]
        public virtual ICollection<VatOznaczeniaJpkZakup> VatOznaczeniaJpkZakup { get; set; }

        /// <summary>
        /// This bag lists the VatEwidVat rows whose ev_IdDokVAT names this entry, following the same
        /// inverse, cascade and eager rules as the other collections.
        /// </summary>
        [Bag(Name = "VatEwidVat1", Cascade = "all", Lazy = CollectionLazy.False, Inverse = true)]
        [Key(Column = "ev_IdDokVAT")]
        [OneToMany(ClassType = typeof(VatEwidVat))]
        public virtual ICollection<VatEwidVat> VatEwidVat1 { get; set; }

        /// <summary>
        /// Here each VatDaneVat item's VatEwidVat reference writes the key, so pointing that
        /// reference at this entry fills dv_IdEwidVAT when the cascade saves the item.
        /// </summary>
        [Bag(Name = "VatDaneVat", Cascade = "all", Lazy = CollectionLazy.False, Inverse = true)]
        [Key(Column = "dv_IdEwidVAT")]
        [OneToMany(ClassType = typeof(VatDaneVat))]
        public virtual ICollection<VatDaneVat> VatDaneVat { get; set; }

        /// <summary>
        /// The HashSets keep the collections non-null for new entries. None of these classes
        /// overrides Equals, so a set rejects only the same object added twice. NHibernate puts its
        /// own collections in place when it loads an entry.
        /// </summary>
        public VatEwidVat()
        {
            VatOznaczeniaJpkSprzedaz = new HashSet<VatOznaczeniaJpkSprzedaz>();
            VatOznaczeniaJpkZakup = new HashSet<VatOznaczeniaJpkZakup>();
            VatEwidVat1 = new HashSet<VatEwidVat>();
            VatDaneVat = new HashSet<VatDaneVat>();
        }
    }
}
