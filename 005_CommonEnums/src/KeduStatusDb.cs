using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// State of a payer's KEDU file.
    /// </summary>
    public enum KeduStatusDb
    {
        [Description("Oczekujący")]
        Oczekujacy = 0,
        [Description("Odczytany")]
        Odczytany = 1,
        [Description("Wysłany")]
        Wyslany = 2,
        [Description("Błąd wczytania")]
        BladWczytania = 3
    }
}
