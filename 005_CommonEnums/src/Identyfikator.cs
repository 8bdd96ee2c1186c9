using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of the identifier of an invoice counterparty.
    /// </summary>
    public enum Identyfikator
    {
        NIP = 0,
        [Description("NIP zagraniczny")]
        NIPZAGR = 1,
        PESEL = 2,
        [Description("PESEL (Polska)")]
        PESELPOL = 3
    }
}
