/*
 * Holds a version 3 Symfonia register with up to four rate groups, each with net, VAT, gross and
 * rate values mapped from numbered source fields, plus totals across the groups.
 */
using Common.Migrations.Symfonia;



namespace Common.Migrations.RvatConverters.Symfonia2Priteno
{
    public class SymfoniaRejestrV3 : SymfoniaItemCore, ISymfoniaItem
    {
        [SymfoniaElement("netto1")]
        public decimal Netto1 { get; set; }
        [SymfoniaElement("vat1")]
        public decimal Vat1 { get; set; }
        [SymfoniaElement("brutto1")]
        public decimal Brutto1 { get; set; }
        [SymfoniaElement("stawka1")]
        public decimal Stawka1 { get; set; }
        [SymfoniaElement("netto2")]
        public decimal Netto2 { get; set; }
        [SymfoniaElement("vat2")]
        public decimal Vat2 { get; set; }
        [SymfoniaElement("brutto2")]
        public decimal Brutto2 { get; set; }
        [SymfoniaElement("stawka2")]
        public decimal Stawka2 { get; set; }
        [SymfoniaElement("netto3")]
        public decimal Netto3 { get; set; }
        [SymfoniaElement("vat3")]
        public decimal Vat3 { get; set; }
        [SymfoniaElement("brutto3")]
        public decimal Brutto3 { get; set; }
        [SymfoniaElement("stawka3")]
        public decimal Stawka3 { get; set; }
        [SymfoniaElement("netto4")]
        public decimal Netto4 { get; set; }
        [SymfoniaElement("vat4")]
        public decimal Vat4 { get; set; }
        [SymfoniaElement("brutto4")]
        public decimal Brutto4 { get; set; }
        [SymfoniaElement("stawka4")]
        public decimal Stawka4 { get; set; }

        /// <summary>
        /// Totals add all four groups regardless of rate; a group never assigned keeps the decimal
        /// default 0, e.g. Netto1 100 and Netto2 50 give 150.
        /// </summary>
        public decimal NettoRazem
        {
            get
            {
                return Netto1 + Netto2 + Netto3 + Netto4;
            }
        }
        

        /// <summary>
        /// Sums the four VAT amounts as stored, without recomputing them from the rates.
        /// </summary>
        public decimal VatRazem
        {
            get
            {
                return Vat1 + Vat2 + Vat3 + Vat4;
            }
        }
        /// <summary>
        /// Adds the stored gross values rather than deriving them from NettoRazem plus VatRazem, so
        /// it reflects whatever the file provided.
        /// </summary>
        public decimal BruttoRazem
        {
            get
            {
                return Brutto1 + Brutto2 + Brutto3 + Brutto4;
            }
        }
        public SymfoniaRejestrV3(string[] lines) : base(lines)
        {
        }

    }
}
