namespace Common.Stats.View.Modules
{
    /// <summary>
    /// A client's payroll counts for a month with the fees agreed per employee, contract and owner.
    /// </summary>
    public class IloscEtatowUmowZlecenItem
    {
        public string Firma { get; set; } = string.Empty;
        public string LoginFk { get; set; } = string.Empty;
        public string Opiekun { get; set; } = string.Empty;

        public int IloscEtatow { get; set; }
        public int IloscUmowZlecen { get; set; }
        public int Wlasciciele { get; set; }

        public decimal KwotaZaEtat { get; set; }
        public decimal KwotaZaZlecenie { get; set; }
        public decimal KwotaZaWlascieciela { get; set; }

        public decimal KwotaZaEtatyRazem => IloscEtatow * KwotaZaEtat;
        public decimal KwotaZaZleceniaRazem => IloscUmowZlecen * KwotaZaZlecenie;
        public decimal KwotaZaWlascicieliRazem => Wlasciciele * KwotaZaWlascieciela;
    }
}
