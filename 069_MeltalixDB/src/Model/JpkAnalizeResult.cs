using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// One finding of a JPK file analysis.
    /// </summary>
    [Class(Table = "JpkAnalizeResult")]
    public class JpkAnalizeResult : EntityCore
    {
        [ManyToOne(ClassType = typeof(JpkFile), Column = "JpkFileId")]
        public virtual JpkFile JpkFile { get; set; }

        [Property]
        public virtual AnalizeType AnalizeType { get; set; }

        [Property(Length = 500)]
        public virtual string KlientName { get; set; }

        [Property(Length = 30)]
        public virtual string KlientNip { get; set; }

        [Property(Length = 200)]
        public virtual string NrFaktury { get; set; }

        [Property(Length = 2000)]
        public virtual string Message { get; set; }

        [Property(Length = 500)]
        public virtual string Oznaczenia { get; set; }
    }
}
