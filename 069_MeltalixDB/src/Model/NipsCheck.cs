using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// Result of checking a NIP on the VAT white list.
    /// </summary>
    [Class(Table = "NipsCheck")]
    public class NipsCheck : EntityCore
    {
        [Property(Length = 30)]
        public virtual string NIP { get; set; }

        [Property]
        public virtual DateTime DataSprawdzania { get; set; }

        [Property]
        public virtual bool PlatnikVat { get; set; }
    }
}
