using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// State of a declaration or file in the schedule; the names the callers use for one state share its value.
    /// </summary>
    public enum BoolDeklFlag
    {
        None = 0,
        [Description("Nie")]
        Nie = 1,
        [Description("Tak")]
        Tak = 2,
        [Description("Nieaktywna")]
        NieAktywna = 3,
        [Description("Aktywna")]
        Aktywna = 4,
        NotReady = 5,
        Ready = 6,
        [Description("Utworzona")]
        Utworzona = 7,
        [Description("Wysłana")]
        Wyslana = 8,
        Sent = Wyslana,
        [Description("Zaakceptowana")]
        Zaakceptowana = 9,
        Confirmed = Zaakceptowana,
        [Description("Błędna")]
        Bledna = 10,
        Error = Bledna
    }
}
