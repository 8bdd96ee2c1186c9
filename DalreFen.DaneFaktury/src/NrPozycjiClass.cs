using System;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// One line of the VAT summary: net and VAT at one rate, with the category and register
    /// settings chosen for it.
    /// </summary>
    [Serializable]
    public class NrPozycjiClass : PositionElement
    {
        public int LpPozycji { get; set; }
        public decimal KwotaNetto { get; set; }
        public decimal KwotaVat { get; set; }

        public decimal KwotaBrutto => KwotaNetto + KwotaVat;

        /// <summary>
        /// The rate as read: whole percent ("23") or "ZW" / "NP".
        /// </summary>
        public string StawkaVat { get; set; } = string.Empty;
        public StawkaVatMob StawkaVatMob { get; set; }
        public string StawkaVatId { get; set; } = string.Empty;
        public string Kategoria { get; set; } = string.Empty;
        public string KategoriaOpis { get; set; } = string.Empty;
        public int KolumnaKPR { get; set; }
        public int OdlcizeniaVatId { get; set; }
        public int RodzajZakupId { get; set; }
        public bool Podzielono { get; set; }
    }
}
