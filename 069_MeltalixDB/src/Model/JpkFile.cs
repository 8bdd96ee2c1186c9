using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;
using System.Collections.Generic;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A client's JPK file loaded for analysis.
    /// </summary>
    [Class(Table = "JpkFile")]
    public class JpkFile : EntityCore
    {
        public JpkFile()
        {
            AnalizeResults = new List<JpkAnalizeResult>();
        }

        [ManyToOne(ClassType = typeof(Kontrahenci), Column = "KlientId")]
        public virtual Kontrahenci Klient { get; set; }

        [Property(Length = 1000)]
        public virtual string FilePath { get; set; }

        [Property]
        public virtual int Rok { get; set; }

        [Property]
        public virtual int Miesiac { get; set; }

        [Property]
        public virtual JpkCelZlozenia CelZlozenia { get; set; }

        [Property]
        public virtual DateTime DataUtworzeniaPliku { get; set; }

        [Property]
        public virtual DateTime ImportDate { get; set; }

        [Bag(0, Cascade = "all-delete-orphan", Inverse = true)]
        [Key(1, Column = "JpkFileId")]
        [OneToMany(2, ClassType = typeof(JpkAnalizeResult))]
        public virtual IList<JpkAnalizeResult> AnalizeResults { get; set; }
    }
}
