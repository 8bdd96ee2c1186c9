using System;
using Common.Enums;
using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Cash or bank entry of a cash/bank report: a receipt (KP) or payout (KW) and its
    /// settlement state.
    /// </summary>
    public class ZapisKBItem : IAddedObject
    {
        public int ID { get; set; }

        public int IdRaportKB { get; set; }

        public string TypDokumentu { get; set; } = string.Empty;

        public string KodDok { get; set; } = string.Empty;

        public string Numer { get; set; } = string.Empty;

        public string NumerObcy { get; set; } = string.Empty;

        public string NumerDokKasowego { get; set; } = string.Empty;

        public string Opis { get; set; } = string.Empty;

        public DateTime Data { get; set; }

        public DateTime Termin { get; set; }

        public decimal Kwota { get; set; }

        public decimal KwotaRozliczona { get; set; }

        public int PodmiotId { get; set; }

        public KontrahentItem Podmiot { get; set; }

        public string RachunekBankowy { get; set; } = string.Empty;

        /// <summary>
        /// Settle the entry against the contractor's payments due once it is added.
        /// </summary>
        public bool Rozlicz { get; set; }

        public ZapisKBRozliczono Rozliczono { get; set; }

        public ZakipKBKierunek Kierunek { get; set; }

        public override string ToString()
        {
            return $"{Numer} {Data:d} {Kwota:N2}";
        }
    }
}
