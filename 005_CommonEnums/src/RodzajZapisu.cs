using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of the record checked by the audit.
    /// </summary>
    public enum RodzajZapisu
    {
        [Description("Rejestr VAT")]
        Rejestr = 0,
        [Description("KPiR")]
        KPiR = 1
    }
}
