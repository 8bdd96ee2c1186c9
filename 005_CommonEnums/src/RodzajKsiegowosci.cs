using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of a client's accounting.
    /// </summary>
    public enum RodzajKsiegowosci
    {
        [Description("Księgi rachunkowe")]
        ksiegi = 0,
        [Description("Książka przychodów i rozchodów")]
        Podatkowa = 1,
        [Description("Tylko VAT")]
        Vat = 2,
        [Description("Ewidencja wyposażenia i ryczałt")]
        EWiR = 3
    }
}
