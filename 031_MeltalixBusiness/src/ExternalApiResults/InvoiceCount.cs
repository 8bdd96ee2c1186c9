/*
 * Pairs a Nip string, empty by default, with an integer Count.
 */
namespace Meltalix.Business.ExternalApiResults
{
    public class InvoiceCount
    {
        public string Nip { get; set; } = string.Empty;
        public int Count { get; set; }
    }
}
