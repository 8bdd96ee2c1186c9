using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Where a document came from.
    /// </summary>
    public enum DaneFakturyType
    {
        [Description("Skan")]
        Scan = 0,
        [Description("Faktura")]
        Faktura = 1,
        [Description("Skan (WWW)")]
        Web_Scan = 2,
        [Description("Faktura (WWW)")]
        Web_Invoice = 3,
        [Description("Zdalny")]
        Remote = 4,
        [Description("Przekazany")]
        Delegated = 5,
        [Description("Wyciąg")]
        WyciagKonta = 6
    }
}
