using System.ComponentModel;

namespace Common.Enums
{
    /// <summary>
    /// Why a scan was not recognised.
    /// </summary>
    public enum OcrErrorType
    {
        [Description("Nieczytany przez OCR")]
        NieczytanyOCR = 0,
        [Description("Brak modułu skanującego")]
        BrakSkantop = 1
    }
}
