using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Starts at 1, so zero is not a named member and a default value matches neither.
    /// </summary>
    public enum TypRejestru
    {
        Zakup = 1,
        [Description("Sprzedaż")]
        Sprzedaz = 2,
    }
}
