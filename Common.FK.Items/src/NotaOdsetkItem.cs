using System;
using System.Collections.Generic;

namespace Common.FK.Items
{
    /// <summary>
    /// An interest note read from the accounting program, with what a printout of it shows.
    /// </summary>
    public class NotaOdsetkItem
    {
        public string Numer { get; set; } = string.Empty;
        public DateTime DataDokumentu { get; set; }
        public DateTime Termin { get; set; }
        public string FormaPlatnosci { get; set; } = string.Empty;
        public string KontoBankowe { get; set; } = string.Empty;
        public decimal Kwota { get; set; }
        public decimal Zaplacono { get; set; }
        public decimal DoZaplaty { get; set; }
        public string AdresatNazwa { get; set; } = string.Empty;
        public string AdresatAdres1 { get; set; } = string.Empty;
        public string AdresatAdres2 { get; set; } = string.Empty;
        public string NadawcaNazwa { get; set; } = string.Empty;
        public string NadawcaAdres1 { get; set; } = string.Empty;
        public string NadawcaAdres2 { get; set; } = string.Empty;
        public string NadawcaNip { get; set; } = string.Empty;
        public string NadawcaKrs { get; set; } = string.Empty;
        public List<NotaOdsetkElementItem> Elementy { get; set; } = new List<NotaOdsetkElementItem>();
    }
}
