/*
 * Maps one row of im_SchematImportu, with references to SlKategoria through si_IdKategoriiVAT and
 * to SlRejestrKsiegowy through si_IdRejestruKs. It also holds the ImSchematImportuPozDekretu rows
 * that point to it through sid_IdSchematImportu, which are loaded together with every scheme. That
 * list is Inverse, so each item's ImSchematImportu reference writes the stored key, not its
 * membership in the list. The list has no initializer and is null on a new instance.
 */
using System.Collections.Generic;
using NHibernate.Mapping.Attributes;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "im_SchematImportu")]
    public class ImSchematImportu
    {
        [Id(Name = "SiId", Column = "si_Id", TypeType = typeof(int), UnsavedValue = "0"), Generator(1, Class = "native")]
        public virtual int SiId { get; set; }
        [Property(Column = "si_Nazwa", NotNull = false)]
        public virtual string SiNazwa { get; set; }
        [Property(Column = "si_TypDokZrodlowego", NotNull = true)]
        public virtual int SiTypDokZrodlowego { get; set; }
        [Property(Column = "si_IdKatDokZrodlowego")]
        public virtual int? SiIdKatDokZrodlowego { get; set; }
        /// <summary>
        /// This is a non-nullable bool, so a new scheme stores false unless it is set.
        /// </summary>
        [Property(Column = "si_ImportDoVAT", NotNull = true)]
        public virtual bool SiImportDoVat { get; set; }
        [Property(Column = "si_IdEwidVAT")]
        public virtual int? SiIdEwidVat { get; set; }
        [Property(Column = "si_Wydatki")]
        public virtual int? SiWydatki { get; set; }

        [ManyToOne(ClassType = typeof(SlKategoria), Column = "si_IdKategoriiVAT", Cascade = "none")]
        public virtual SlKategoria SlKategoria { get; set; }
        [ManyToOne(ClassType = typeof(SlRejestrKsiegowy), Column = "si_IdRejestruKs", Cascade = "none")]
        public virtual SlRejestrKsiegowy SlRejestrKsiegowy { get; set; }
        [Bag(Name = "ImSchematImportuPozDekretu", Table = "im_SchematImportuPozDekretu", Cascade = "none", Lazy = CollectionLazy.False, Inverse = true)]
        [Key(Column = "sid_IdSchematImportu")]
        [OneToMany(ClassType = typeof(ImSchematImportuPozDekretu))]
        public virtual ICollection<ImSchematImportuPozDekretu> ImSchematImportuPozDekretu { get; set; }
    }
}
