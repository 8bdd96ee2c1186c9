using NHibernate.Mapping.Attributes;
using System;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// A personal data breach (GDPR register).
    /// </summary>
    [Class(Table = "Naruszenie")]
    public class Naruszenie : EntityCore
    {
        [ManyToOne(ClassType = typeof(Users), Column = "UserId")]
        public virtual Users User { get; set; }

        [Property]
        public virtual DateTime DataNaruszenia { get; set; }

        [Property]
        public virtual DateTime? DataZgloszenia { get; set; }

        [Property]
        public virtual bool NaruszenieZgloszone { get; set; }

        [Property(Length = 500)]
        public virtual string MiejsceNaruszenia { get; set; }

        [Property(Length = 500)]
        public virtual string MiejsceZgloszenia { get; set; }

        [Property]
        public virtual int LiczbaRekordow { get; set; }

        [Property(Length = 2000)]
        public virtual string CharakterNaruszenia { get; set; }

        [Property(Length = 2000)]
        public virtual string PrzyczynyOpozZgl { get; set; }

        [Property(Length = 500)]
        public virtual string Kategoria { get; set; }

        [Property(Length = 2000)]
        public virtual string Konsekwencje { get; set; }

        [Property(Length = 2000)]
        public virtual string ZaradzenieNaruszen { get; set; }
    }
}
