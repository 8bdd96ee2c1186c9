using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Folder of the online panel that a scanned document was filed in (stored as its number).
    /// </summary>
    public enum KatalogMeltalixApi
    {
        [Description("Brak")]
        Brak = 0,
        [Description("Zakup")]
        Zakup = 1,
        [Description("Sprzedaż")]
        Sprzedaz = 2,
        [Description("Inne")]
        Inne = 3
    }
}
