using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Import state of an online invoice in the FK program.
    /// </summary>
    public enum FakturyOnlineFlag
    {
        None = 0,
        [Description("Nie")]
        NIE = None,
        [Description("Tak")]
        TAK = 2,
        [Description("Do importu")]
        DoInsert = 3,
        [Description("Dodana")]
        Dodana = 4,
        [Description("Brak definicji dokumentu")]
        BrakDk = 5,
        LIBRA = 6
    }
}
