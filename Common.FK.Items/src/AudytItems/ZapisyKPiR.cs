using System;

namespace Common.FK.Items.AudytItems
{
    /// <summary>
    /// An entry of the revenue and expense ledger (KPiR) under audit, with its columns and the
    /// audit's verdict on it.
    /// </summary>
    public class ZapisyKPiR
    {
        public int ZapisID { get; set; }
        public int Lp { get; set; }
        public int RvatID { get; set; }
        public string IdKsiegowe { get; set; } = string.Empty;
        public string NrDokumentu { get; set; } = string.Empty;
        public DateTime DataOpe { get; set; }
        public int DeklRokMies { get; set; }
        public string NazwaKnt { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public string KategoriaOpis { get; set; } = string.Empty;
        public decimal Sprzedaz { get; set; }
        public decimal Pozostale { get; set; }
        public decimal Towary { get; set; }
        public decimal Uboczne { get; set; }
        public decimal Reklama { get; set; }
        public decimal Wynagrodzenie { get; set; }
        public decimal Inne { get; set; }
        public decimal Zaszlosci { get; set; }
        public decimal KwotaVat { get; set; }
        public string KsiegujWKoszty { get; set; } = string.Empty;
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
