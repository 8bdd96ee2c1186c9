/*
 * Two-string data holder, Indeks and Pobral, both defaulting to empty.
 */
namespace Meltalix.Business.ExternalApiResults
{
    public class CommitInvoiceModel
    {
        public string Indeks { get; set; } = string.Empty;
        public string Pobral { get; set; } = string.Empty;
    }
}
