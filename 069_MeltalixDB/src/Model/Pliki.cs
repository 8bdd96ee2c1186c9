using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A printout of the audit (VAT register, tax-book entries) archived with who checked it.
    /// </summary>
    [Class(Table = "Pliki")]
    public class Pliki : EntityCore
    {
        [Property(Length = 255)]
        public virtual string Baza { get; set; }

        [Property(Length = 255)]
        public virtual string Nazwa { get; set; }

        [Property(Type = "BinaryBlob")]
        public virtual byte[] Plik { get; set; }

        [Property(Length = 100)]
        public virtual string Rodzaj { get; set; }

        [Property(Length = 255)]
        public virtual string Sprawdzil { get; set; }

        [Property]
        public virtual DateTime DataWydruku { get; set; }

        [Property(Length = 2000)]
        public virtual string Opis { get; set; }

        [Property]
        public virtual DateTime Okres { get; set; }
    }
}
