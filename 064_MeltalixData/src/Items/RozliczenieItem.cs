/*
 * Holds one settlement line for a document: number, nullable dates, amounts, exchange rate and
 * currency. No code here ties Kwota, KwotaRozliczona and KwotaPozostalo together; each is set on
 * its own.
 */
using System;

namespace Meltalix.Data.Items
{
    public class RozliczenieItem
    {
        public string NumerDokumentu { get; set; } = string.Empty;
        public bool Rozliczenie { get; set; }
        public DateTime? DataRozliczenie { get;set; }
        public DateTime? DataDok { get; set; }
        public DateTime? TerminPlatnosci { get; set; }
        public decimal Kwota { get; set; }
        public decimal KwotaPozostalo { get; set; }
        public decimal KwotaRozliczona { get; set; }
        public decimal Kurs { get; set; }
        public decimal KwotaRozliczenia { get; set; }
        public string Waluta { get; set; } = string.Empty;
    }
}
