using NHibernate.Mapping.Attributes;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// One setting of the program kept in the database: a key (a KonfiguracjaField name or a
    /// KonfiguracjaTableHelper property name) and its value as text.
    /// </summary>
    [Class(Table = "Konfiguracja")]
    public class Konfiguracja : EntityCore
    {
        [Property(Length = 100, NotNull = true)]
        public virtual string Klucz { get; set; }

        [Property(Type = "StringClob")]
        public virtual string Wartosc { get; set; }
    }
}
