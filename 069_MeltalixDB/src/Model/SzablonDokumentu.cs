using Common.Enums;
using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A document template (contract, letter) with its pattern file.
    /// </summary>
    [Class(Table = "SzablonDokumentu")]
    public class SzablonDokumentu : EntityCore
    {
        [Property(Length = 200)]
        public virtual string Nazwa { get; set; }

        [Property(Length = 1000)]
        public virtual string Opis { get; set; }

        [Property]
        public virtual RodzajSzablonuDok RodzajSzablonuDok { get; set; }

        [Property(Length = 1000)]
        public virtual string SzablonFilePath { get; set; }

        [Property(Length = 9999999)]
        public virtual string DokumentObject { get; set; }

        [Property]
        public virtual DateTime DataUtworzenia { get; set; }
    }
}
