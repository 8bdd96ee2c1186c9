using Meltalix.Business;
using Meltalix.Business.MeltalixLite;
using Meltalix.DB;
using Meltalix.DB.Model;

namespace Common.Konektor.Classes
{
    /// <summary>
    /// Wraps a web invoice for display and selection; the register name defaults to "ZAKUP".
    /// </summary>
    public class DaneWebClass
    {        
        public Faktura Faktura { get; set; }       
        public DaneFakturyWeb DaneFaktury { get; set; }
        public string NazwaRejestru { get; set; } = "ZAKUP";
        public string Kategoria { get; set; } = string.Empty;
        public bool Zaznaczono { get; set; }
        public decimal Netto { get; set; }
        public decimal VAT { get; set; }
        public decimal Brutto { get; set; }   
    }

}
