/*
 * Parameter holders naming the client for invoice and statement OCR runs; one of them also has a
 * second-thread flag.
 */
using Meltalix.DB.Model;

namespace DalreFen.Logic.Property
{
    public class ScanInvoiceOcrParams
    {
        public Kontrahenci Klient { get; set; }
    }

    public class ScanWyciagOcrParam
    {
        public Kontrahenci Klient { get; set; }

        public bool SecondThread { get; set; }
    }
}
