/*
 * Maps one row of jpk_Plik, with scalar columns, two binary columns held as byte arrays, required
 * references to JpkTyp and JpkWersja, and optional references to SlUrzadSkarbowy and DeklEwid.
 * NotNull is set on most columns, so a new JpkPlik needs those values and the required references
 * filled in before it is saved.
 */
using NHibernate.Mapping.Attributes;
using System;
using Valretra.Insert.DB.Entities;

namespace Fk.Insert.DB.Entities
{
    [Class(Table = "jpk_Plik")]
    public class JpkPlik
    {
        /// <summary>
        /// No Type or UnsavedValue is given, so NHibernate takes the type from the int property,
        /// and the native generator assigns the key on insert.
        /// </summary>
        [Id(Name = "JpkId", Column = "jpk_Id"), Generator(1, Class = "native")]
        public virtual int JpkId { get; set; }
        [Property(Column = "jpk_IdPaczki", NotNull = true)]
        public virtual int JpkIdPaczki { get; set; }
        [Property(Column = "jpk_Nazwa", NotNull = true)]
        public virtual string JpkNazwa { get; set; }
        [Property(Column = "jpk_OkresOd", NotNull = true)]
        public virtual DateTime JpkOkresOd { get; set; }
        [Property(Column = "jpk_OkresDo", NotNull = true)]
        public virtual DateTime JpkOkresDo { get; set; }
        [Property(Column = "jpk_DataWygenerowania")]
        public virtual DateTime? JpkDataWygenerowania { get; set; }
        /// <summary>
        /// BinaryBlob maps the byte array to a binary large-object column. The property is not
        /// lazy, so each load of a JpkPlik reads this array in full, and likewise
        /// jpk_ParametryPliku.
        /// </summary>
        [Property(Column = "jpk_PlikXml", Type = "BinaryBlob")]
        public virtual byte[] JpkPlikXml { get; set; }
        /// <summary>
        /// This column is required and nothing in the entity computes it, so the caller must set it
        /// before saving.
        /// </summary>
        [Property(Column = "jpk_PlikHash", NotNull = true)]
        public virtual string JpkPlikHash { get; set; }
        [Property(Column = "jpk_Importowany", NotNull = true)]
        public virtual bool JpkImportowany { get; set; }
        [Property(Column = "jpk_CelZlozenia", NotNull = true)]
        public virtual int JpkCelZlozenia { get; set; }
        [Property(Column = "jpk_Wyeksportowany", NotNull = true)]
        public virtual bool JpkWyeksportowany { get; set; }
        [Property(Column = "jpk_WalutaDomyslna", NotNull = true)]
        public virtual string JpkWalutaDomyslna { get; set; }
        [Property(Column = "jpk_Rodzaj", NotNull = true)]
        public virtual int JpkRodzaj { get; set; }
        [Property(Column = "jpk_ParametryPliku", Type = "BinaryBlob")]
        public virtual byte[] JpkParametryPliku { get; set; }
        [Property(Column = "jpk_Scalony", NotNull = true)]
        public virtual bool JpkScalony { get; set; }
        [Property(Column = "jpk_NumerKorekty")]
        public virtual int? JpkNumerKorekty { get; set; }
        [Property(Column = "jpk_Podtyp", NotNull = true)]
        public virtual int JpkPodtyp { get; set; }

        /// <summary>
        /// NotNull = true makes jpk_Typ required, so the JpkTyp reference must be set before
        /// saving. Name repeats the property name, as on the other references.
        /// </summary>
        [ManyToOne(Name = "JpkTyp1", ClassType = typeof(JpkTyp), Column = "jpk_Typ", NotNull = true)]
        public virtual JpkTyp JpkTyp1 { get; set; }
        [ManyToOne(Name = "JpkWersja1", ClassType = typeof(JpkWersja), Column = "jpk_Wersja", NotNull = true)]
        public virtual JpkWersja JpkWersja1 { get; set; }
        /// <summary>
        /// These references are optional, and leaving them null stores NULL in
        /// jpk_IdUrzeduSkarbowego or jpk_IdDeklaracji.
        /// </summary>
        [ManyToOne(Name = "SlUrzadSkarbowy", ClassType = typeof(SlUrzadSkarbowy), Column = "jpk_IdUrzeduSkarbowego")]
        public virtual SlUrzadSkarbowy SlUrzadSkarbowy { get; set; }
        [ManyToOne(Name = "DeklEwid", ClassType = typeof(DeklEwid), Column = "jpk_IdDeklaracji")]
        public virtual DeklEwid DeklEwid { get; set; }
    }
}
