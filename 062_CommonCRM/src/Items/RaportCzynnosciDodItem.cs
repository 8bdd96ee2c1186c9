/*
 * One row of an additional-services report per client, with the total held as a decimal and the
 * execution date kept as text.
 */
namespace Common.CRM.Items
{
    public class RaportCzynnosciDodItem
    {
        public string ClientLogin { get; set; } = string.Empty;
        public decimal Razem { get; set; } = 0;
        public string NazwaUslugi { get; set; } = string.Empty;
        public string Jednostka { get; set; } = string.Empty;
        public string DataWykonania { get; set; } = string.Empty;
        public string ClientName { get; set; } = string.Empty;
    }
}
