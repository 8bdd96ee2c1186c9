using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Result of checking a counterparty's account on the white list.
    /// </summary>
    public enum BankAccountCheckStatus
    {
        [Description("Poprawny")]
        Ok = 0,
        [Description("Błąd")]
        Error = 1,
        [Description("Nie znaleziono")]
        Undetected = 2
    }
}
