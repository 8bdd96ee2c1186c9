using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A debt collection message template.
    /// </summary>
    [Class(Table = "SzablonWindykacji")]
    public class SzablonWindykacji : EntityCore
    {
        [Property(Length = 200)]
        public virtual string Nazwa { get; set; }

        [Property]
        public virtual TypDzialania Typ { get; set; }

        [Property]
        public virtual bool Nieaktywny { get; set; }

        [Property(Length = 9999999)]
        public virtual string Tresc { get; set; }

        [Property(Length = 9999999)]
        public virtual string TrescHTML { get; set; }

        [Property(Length = 9999999)]
        public virtual string StopkaHTML { get; set; }
    }
}
