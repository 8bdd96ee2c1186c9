using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of a document template.
    /// </summary>
    public enum RodzajSzablonuDok
    {
        [Description("Umowa")]
        Umowa = 0,
        [Description("Aneks")]
        Aneks = 1,
        [Description("Pismo")]
        Pismo = 2
    }
}
