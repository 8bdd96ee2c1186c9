using System;
using System.Collections.Generic;

namespace Mt940.Models.Responses
{
    public class WyciagBankowyResponse
    {
        public string NrKonta { get; set; }
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public List<WyciagBankowyItem> Pozycje { get; set; } = new List<WyciagBankowyItem>();
    }

    /// <summary>
    /// Operacja z wyciągu; kwoty w groszach
    /// </summary>
    public class WyciagBankowyItem
    {
        public string ItemId { get; set; }
        public string TransactionId { get; set; }
        public DateTime DataKsiegowania { get; set; }
        public DateTime DataOperacji { get; set; }
        public long Kwota { get; set; }
        public long SaldoPoOperacji { get; set; }
        public string Waluta { get; set; }
        public string Tytul { get; set; }
        public string NawaKnt { get; set; }
        public string AdresKnt { get; set; }
        public string NrKontaBankowego { get; set; }
        public TypTransakcji TypTransakcji { get; set; }
    }

    public enum TypTransakcji
    {
        Uznanie = 0,
        Obciazenie = 1
    }
}
