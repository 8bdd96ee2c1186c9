/*
 * Holds the pages produced from one PDF conversion, and lets the caller switch the OCR source of
 * every page at once.
 */
using System.Collections.Generic;

namespace DalreFen.Core.Items
{
    public class PdfConvertResult
    {
        public bool Ok { get; set; } = true;
        public List<InvoiceItem> InvoiceItems { get; set; } = new List<InvoiceItem>();

        public void SetOctSource(bool baseImage)
        {
            InvoiceItems.ForEach(x => x.OcrBaseImage = baseImage);
        }

    }
}
