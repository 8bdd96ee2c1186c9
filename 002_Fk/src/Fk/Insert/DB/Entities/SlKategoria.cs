/*
 * Maps table sl_Kategoria to an NHibernate entity for a category with a name, subtitle and type
 * number, and lists the kinds of rows that point at a category through their own column. Every
 * collection is inverse, cascade none and loaded eagerly. Loading one category also loads all of
 * these lists, and saving or deleting a category never carries over to the rows in them. There is
 * no constructor, so every collection is null on a newly built category until NHibernate loads it.
 */
using System;
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "sl_Kategoria")]
    public class SlKategoria
    {
        /// <summary>
        /// UnsavedValue 0 marks a category with KatId 0 as new. Saving it inserts a row, and the
        /// native generator then fills KatId.
        /// </summary>
        [Id(Name = "KatId", Column = "kat_Id", TypeType = typeof(int), UnsavedValue = "0")]
        [Generator(1, Class = "native")]
        public virtual int KatId { get; set; }

        [Property(Column = "kat_Nazwa")]
        public virtual string KatNazwa { get; set; }

        [Property(Column = "kat_Typ", NotNull = true)]
        public virtual int KatTyp { get; set; }

        [Property(Column = "kat_Podtytul")]
        public virtual string KatPodtytul { get; set; }

        /// <summary>
        /// Keyed on si_IdKategoriiVAT, so it holds only the import schemes whose si_IdKategoriiVAT
        /// column points at this category.
        /// </summary>
        [Bag(Name = "ImSchematImportu",
               Table = "im_SchematImportu",
               Cascade = "none",
               Lazy = CollectionLazy.False,
               Inverse = true)]
        [Key(Column = "si_IdKategoriiVAT")]
        [OneToMany(ClassType = typeof(ImSchematImportu))]
        public virtual ICollection<ImSchematImportu> ImSchematImportu { get; set; }

        [Bag(Name = "ImSchematImportuPozDekretu",
                Table = "im_SchematImportuPozDekretu",
                Cascade = "none",
                Lazy = CollectionLazy.False,
                Inverse = true)]
        [Key(Column = "sid_IdKategoriiPozycji")]
        [OneToMany(ClassType = typeof(ImSchematImportuPozDekretu))]
        public virtual ICollection<ImSchematImportuPozDekretu> ImSchematImportuPozDekretu { get; set; }

        [Bag(Name = "KhKontrahent",
                Table = "kh__Kontrahent",
                Cascade = "none",
                Lazy = CollectionLazy.False,
                Inverse = true)]
        [Key(Column = "kat_Id")]
        [OneToMany(ClassType = typeof(KhKontrahent))]
        public virtual ICollection<KhKontrahent> KhKontrahent { get; set; }

        /// <summary>
        /// Z tabelki kh__Kontrahent
        /// </summary>
        [Bag(Name = "KhKontrahent1",
                Table = "kh__Kontrahent",
                Cascade = "none",
                Lazy = CollectionLazy.False,
                Inverse = true)]
        [Key(Column = "kat_Id")]
        [OneToMany(ClassType = typeof(KhKontrahent))]
        public virtual ICollection<KhKontrahent> KhKontrahent1 { get; set; }

        /// <summary>
        /// Z tabelki kh__Kontrahent
        /// </summary>

        [Bag(Name = "KhKontrahent2",
                Table = "kh__Kontrahent",
                Cascade = "none",
                Lazy = CollectionLazy.False,
                Inverse = true)]
        [Key(Column = "kat_Id")]
        [OneToMany(ClassType = typeof(KhKontrahent))]
        public virtual ICollection<KhKontrahent> KhKontrahent2 { get; set; }

        /// <summary>
        /// Keyed on khp_IdKategoriaKH, so it holds the kh_Parametr rows whose khp_IdKategoriaKH
        /// column points here.
        /// </summary>
        [Bag(Name = "KhParametr",
               Table = "kh_Parametr",
               Cascade = "none",
               Lazy = CollectionLazy.False,
               Inverse = true)]
        [Key(Column = "khp_IdKategoriaKH")]
        [OneToMany(ClassType = typeof(KhParametr))]
        public virtual ICollection<KhParametr> KhParametr { get; set; }

        /// <summary>
        /// This is the read side of PdWspolnikSkladka.SlKategoria, which writes pws_IdKategorii.
        /// With cascade none, deleting a category does not delete these rows through NHibernate.
        /// </summary>
        [Bag(Name = "PdWspolnikSkladka",
               Table = "pd_WspolnikSkladka",
               Cascade = "none",
               Lazy = CollectionLazy.False,
               Inverse = true)]
        [Key(Column = "pws_IdKategorii")]
        [OneToMany(ClassType = typeof(PdWspolnikSkladka))]
        public virtual ICollection<PdWspolnikSkladka> PdWspolnikSkladka { get; set; }

        /// <summary>
        /// Counterpart of RbRachBankowy.SlKategoria, which uses the column rb_IdKategorii; this bag
        /// keys on that column too.
        /// </summary>
        [Bag(Name = "RbRachBankowy",
                Table = "rb__RachBankowy",
                Cascade = "none",
                Lazy = CollectionLazy.False,
                Inverse = true)]
        [Key(Column = "rb_IdKategorii")]
        [OneToMany(ClassType = typeof(RbRachBankowy))]
        public virtual ICollection<RbRachBankowy> RbRachBankowy { get; set; }

        /// <summary>
        /// Keyed on dkr_IdKategorii. Because loading is eager, a category used by many documents
        /// pulls every one of them in when it is loaded.
        /// </summary>
        [Bag(Name = "DkrDokument",
               Table = "dkr__Dokument",
               Cascade = "none",
               Lazy = CollectionLazy.False,
               Inverse = true)]
        [Key(Column = "dkr_IdKategorii")]
        [OneToMany(ClassType = typeof(DkrDokument))]
        public virtual ICollection<DkrDokument> DkrDokument { get; set; }
    }
}
