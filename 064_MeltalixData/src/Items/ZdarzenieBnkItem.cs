using System;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Payment due (bank event) with its settled part.
    /// </summary>
    public class ZdarzenieBnkItem
    {
        public int Id { get; set; }

        public int PodmiotId { get; set; }

        public string NrDokumentu { get; set; } = string.Empty;

        public DateTime DataDokumentu { get; set; }

        public DateTime DataRealizacji { get; set; }

        public decimal Kwota { get; set; }

        public decimal KwotaRozliczona { get; set; }

        public bool CzesciowoRozliczone { get; set; }
    }
}
