using System;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// One goods or service line of the invoice.
    /// </summary>
    [Serializable]
    public class PozycjaDetail
    {
        public string NazwaTowaruUslugi { get; set; } = string.Empty;
        public string JednostkaMiary { get; set; } = string.Empty;
        public decimal Ilosc { get; set; }
        public decimal KwotaNettoJednostkowa { get; set; }
        public decimal KwotaNetto { get; set; }
        public decimal KwotaVat { get; set; }
        public StawkaVatMob StawkaVatMob { get; set; }
    }
}
