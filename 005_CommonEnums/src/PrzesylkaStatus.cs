using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// State of a piece of mail.
    /// </summary>
    public enum PrzesylkaStatus
    {
        [Description("Utworzono w e-Nadawcy")]
        Utworzono_ENadawca = 0,
        [Description("Wydrukowano")]
        Wydrukowano = 1,
        [Description("Anulowano")]
        Anulowano = 2,
        [Description("Utworzono")]
        Utworzono = 3,
        [Description("Wysłano")]
        Wyslano = 4
    }
}
