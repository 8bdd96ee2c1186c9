using System;

namespace Common.FK.Items.AudytItems
{
    /// <summary>
    /// A VAT register entry under audit, with the audit's verdict on it.
    /// </summary>
    public class RejestryVat
    {
        public int IDProgramFK { get; set; }
        public string IdKsiegowe { get; set; } = string.Empty;
        public string NrDokumentu { get; set; } = string.Empty;
        public DateTime DataDok { get; set; }
        public DateTime DataOpe { get; set; }
        public int DeklRokMies { get; set; }
        public string NazwaKnt { get; set; } = string.Empty;
        public string NipKnt { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public decimal Netto { get; set; }
        public decimal Vat { get; set; }
        public decimal Brutto { get; set; }
        public PlatnikVatStatus StatusVatInfo { get; set; }
        public bool OcrError { get; set; }
        public decimal RecognizeQuality { get; set; }
        public bool Poprawny { get; set; }
        public bool IsError { get; set; }
        public string Opis { get; set; } = string.Empty;
        public bool ReadOnly { get; set; }
        public bool MakeByAudyt { get; set; }
    }
}
