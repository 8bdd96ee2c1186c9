using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Kind of accounting records.
    /// </summary>
    public enum RodzajKsiegi
    {
        [Description("Księga przychodów i rozchodów")]
        KPiR = 0,
        [Description("Księgi rachunkowe")]
        KsiegiRachunkowe = 1,
        [Description("Ewidencja przychodów")]
        EwidencjaPrzychodow = 2
    }
}
