/*
 * One price-list category: whether it is billed, and the product code used on invoice lines.
 */
namespace Faktobot.Logic.Items
{
    public class CennikAutoFakturyItem
    {
        public bool Select { get; set; }
        public string IdTowarUsluga { get; set; } = string.Empty;
        public string KodTowarUsluga { get; set; } = string.Empty;
    }
}
