using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Purpose of a JPK file.
    /// </summary>
    public enum JpkCelZlozenia
    {
        [Description("Złożenie")]
        Zlozenie = 1,
        [Description("Korekta")]
        Korekta = 2
    }
}
