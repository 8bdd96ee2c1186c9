/*
 * One row of a shipment report for a client. It holds the company, caretaker, login and note as
 * text that defaults to empty, plus one BoolDeklFlag for each declaration kind named by its
 * property.
 */
using Common.Enums;

namespace Common.CRM.Items
{
    public class RaportWysylekItem
    {
        public string FirmaNazwa { get; set; } = string.Empty;
        public string Opiekun { get; set; } = string.Empty;
        public string LoginName { get; set; } = string.Empty;
        public string Notatka { get; set; } = string.Empty;
        public BoolDeklFlag Vat7 { get; set; }
        public BoolDeklFlag Vat27 { get; set; }
        public BoolDeklFlag VatEU { get; set; }
        public BoolDeklFlag JPK { get; set; }
        public BoolDeklFlag Vat9M { get; set; }
        public BoolDeklFlag JpkVAT7 { get; set; }
        public BoolDeklFlag VIU_DO { get; set; }
        public BoolDeklFlag VAT8 { get; set; }
    }
}
