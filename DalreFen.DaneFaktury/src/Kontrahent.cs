using System;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// Counterparty of the invoice; IdFk is its id in the accounting program. FlagaNip false
    /// marks a NIP that still needs checking.
    /// </summary>
    [Serializable]
    public class Kontrahent : PositionElement
    {
        public string IdFk { get; set; } = string.Empty;
        public string Kod { get; set; } = string.Empty;
        public string NIP { get; set; } = string.Empty;
        public bool FlagaNip { get; set; }
        public string PESEL { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string KodPocztowy { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        public string Gmina { get; set; } = string.Empty;
        public string Powiat { get; set; } = string.Empty;
        public string CountryCode { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Telefon { get; set; } = string.Empty;
        public bool IsNew { get; set; }
    }
}
