/*
 * Bundles a Faktura with its DaneFaktury, the register and category names, a selection flag and
 * decimal net, VAT and gross totals.
 */
using Meltalix.Business;
using DalreFen.DaneFaktury;
using Meltalix.DB;
using Meltalix.DB.Model;

namespace Common.Konektor.Classes
{
    public class DaneWebClass
    {        
        public Faktura Faktura { get; set; }       
        public DaneFaktury DaneFaktury { get; set; }
        public string NazwaRejestru { get; set; } = "ZAKUP";
        /// <summary>
        /// Starts as an empty string, not null.
        /// </summary>
        public string Kategoria { get; set; } = string.Empty;
        public bool Zaznaczono { get; set; }
        public decimal Netto { get; set; }
        public decimal VAT { get; set; }
        public decimal Brutto { get; set; }   
    }

}
