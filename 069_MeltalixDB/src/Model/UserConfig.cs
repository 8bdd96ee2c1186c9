using Common.Enums;
using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// One setting of one user kept in the database, its value as text.
    /// </summary>
    [Class(Table = "UserConfig")]
    public class UserConfig : EntityCore
    {
        [ManyToOne(ClassType = typeof(Users), Column = "UserId", NotNull = true)]
        public virtual Users User { get; set; }

        [Property(NotNull = true)]
        public virtual UserConfigKey Klucz { get; set; }

        [Property(Type = "StringClob")]
        public virtual string Wartosc { get; set; }
    }
}
