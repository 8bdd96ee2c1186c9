/*
 * Data holder for one document record. Its status text and message, URL, type code, XML, index,
 * catalog and notes start empty or zero, and DataSkanowania alone may be null.
 */
namespace Meltalix.Business.ExternalApiResults
{
    public class InvoiveItem
    {
        public string Status { get; set; } = string.Empty;
        public string StatusMsg { get; set; } = string.Empty;
        public string DocUrl { get; set; } = string.Empty;
        public int TypeDoc { get; set; }
        public string Xml { get; set; } = string.Empty;
        public string Indeks { get; set; } = string.Empty;
        public string? DataSkanowania { get; set; }
        /// <summary>
        /// RecognaizeQual is a decimal, so fractional values are kept exactly as parsed.
        /// </summary>
        public decimal RecognaizeQual { get; set; }
        public string Catalog { get; set; } = string.Empty;
        public string Notes { get; set; } = string.Empty;
    }
}
