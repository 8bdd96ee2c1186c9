using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of JPK file analysis.
    /// </summary>
    public enum AnalizeType
    {
        [Description("Duplikaty")]
        DUPLICATE = 0,
        [Description("Aktywność NIP")]
        NIP_ACTIVE = 1,
        [Description("Czynny podatnik VAT")]
        VAT_ACTIVE = 2,
        [Description("Błędna data")]
        DATE_BAD = 3,
        [Description("Podmioty powiązane")]
        TP = 4
    }
}
