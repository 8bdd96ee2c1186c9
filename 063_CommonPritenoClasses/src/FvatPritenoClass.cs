/*
 * Holds one row of data as settable properties: a selection flag, an ID, text fields, net, VAT and
 * gross decimal amounts, a directory-exists flag, a path and a status.
 */
namespace Common.Priteno.Classes
{
    public class FvatPritenoClass
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// String properties start as empty strings, so a new instance has no null text until a
        /// caller assigns one.
        /// </summary>
        public string Numer { get; set; } = string.Empty;
        public string NipKnt { get; set; } = string.Empty;
        public string KntNazwa { get; set; } = string.Empty;
        public decimal KwotaNetto { get; set; }
        public decimal Vat { get; set; }
        public decimal KwotaBrutto { get; set; }
        public bool DirExist { get; set; }
        public string ClientPath { get; set; } = string.Empty;
        public string Status { get; set; } = string.Empty;
    }
}
