using System;
using System.Collections.Generic;

namespace Meltalix.Data.AiItems
{
    /// <summary>
    /// An invoice sent to the AI service to read its lines: the OCR text and XML (base64) with the
    /// parties, and the lines found so far.
    /// </summary>
    public class DaneFakturyPos
    {
        public int FakturaId { get; set; }
        public PodmiotAi Podmiot { get; set; }
        public string KontrahentNip { get; set; } = string.Empty;
        public string NumberDokument { get; set; } = string.Empty;
        public string DaneTxt { get; set; }
        public string DaneXml { get; set; }
        public DateTime Date { get; set; }
        public List<PozycjaVatAi> PozycjaVats { get; set; } = new List<PozycjaVatAi>();
    }
}
