/*
 * Defines enumerations for the image filtering library, page type markers, recognition option
 * flags, document languages and recognition engines.
 */
using System.ComponentModel;

namespace DalreFen.Core
{
    //Rodzaj biblioteki wykorzystanej do obróbki obrazu / dokumentu
    public enum RodzajFiltrowaniaImg
    {
        MagickNET = 0,
        OpenCV = 10
    }

    public enum TypStrony
    {
        SKANSTART = 0,
        SKANSTOP = 1,
        SKANSTART_2 = 2,
        /// <summary>
        /// NULL takes the implicit value 3, following SKANSTART_2.
        /// </summary>
        NULL
    }

    public enum OcrParamFlag
    {
        Null,
        Blok,
        CalyTekst,
        IsOutScan,
        IsClearScan,
        GorotnyKatImg
    }

    public enum Languages
    {
        /// <summary>
        /// Each Description attribute carries a short language code string, which can be read
        /// through DescriptionAttribute.
        /// </summary>
        [Description("pol")]
        POLSKI,
        [Description("pol2")]
        POLSKI_2,
        [Description("pol3")]
        POLSKI_3,
        [Description("pol4")]
        POLSKI_4,
        [Description("deu")]
        NIEMIECKI,
        [Description("eng")]
        ANGIELSKI,
        [Description("ces")]
        CZESKI
    }

    public enum OcrEngine
    {
        Tesseract,
        PdfLayerText
    }
}
