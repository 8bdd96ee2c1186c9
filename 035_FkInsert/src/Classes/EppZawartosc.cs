/*
 * Holds one row of amounts that EppConverter writes as a single line, with SymbolStawkiVat,
 * WysokoscStawkiVatprocent, Netto, Vat and Brutto in that order.
 */
namespace Fk.Insert.Classes
{
    public class EppZawartosc
    {
        private string symbol_stawki_vat = string.Empty;
        private decimal wysokosc_stawki_vat_procent;
        private decimal netto;
        private decimal vat;
        private decimal brutto;

        /// <summary>
        /// The Order numbers fix the column positions. The four decimals are written with four
        /// decimal places, and the string is quoted with its double quotes removed.
        /// </summary>
        [Order(1)]
        public string SymbolStawkiVat
        {
            get { return symbol_stawki_vat; }
            set { symbol_stawki_vat = value; }
        }

        [Order(2)]
        public decimal WysokoscStawkiVatprocent
        {
            get { return wysokosc_stawki_vat_procent; }
            set { wysokosc_stawki_vat_procent = value; }
        }

        [Order(3)]
        public decimal Netto
        {
            get { return netto; }
            set { netto = value; }
        }

        [Order(4)]
        public decimal Vat
        {
            get { return vat; }
            set { vat = value; }
        }

        [Order(5)]
        public decimal Brutto
        {
            get { return brutto; }
            set { brutto = value; }
        }
    }
}
