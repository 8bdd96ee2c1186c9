using System.Collections.Generic;

namespace TelteVia.Analizer.Items
{
    /// <summary>
    /// A debtor with the invoices due from it.
    /// </summary>
    public class PodmiotWindykacjaItem
    {
        public string Nazwa { get; set; }
        public string NIP { get; set; }
        public List<FakturaWindykacjaItem> Faktury { get; set; }
    }
}
