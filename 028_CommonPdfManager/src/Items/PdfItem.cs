/*
 * Holds one PDF file entry, identified by its path and a group key, and renders a thumbnail from
 * the file whenever it is read.
 */
using DevExpress.Pdf;
using System.Drawing;

namespace Common.PdfManager.Items
{
    public class PdfItem
    {
        /// <summary>
        /// Built from TmpPageNr rather than PageNumber, so TmpPageNr 3 gives "PDF nr. 3".
        /// </summary>
        public string Name => string.Format("PDF nr. {0}", this.TmpPageNr);
        public int TmpPageNr { get; set; } = 1;
        public int PageNumber { get; set; } = 1;
        public string FilePath { get; set; } = string.Empty;
        /// <summary>
        /// Nothing is cached, so every read reloads the file and renders it again.
        /// </summary>
        public Image Thumbnail => GetImage();
        public int PdfNumber { get; set; }
        public string PdfGroupGuid { get; set; } = string.Empty;
        private Bitmap GetImage()
        {
            if (string.IsNullOrEmpty(this.FilePath))
            {
                return null;
            }

            using (var doc = new PdfDocumentProcessor())
            {
                doc.LoadDocument(this.FilePath);
                // Renders page 1 only; an empty path skips loading and yields null.
                return doc.CreateBitmap(1, 100);
            }
        }

        public override string ToString()
        {
            // Returns the group key that DoMerge uses for grouping.
            return this.PdfGroupGuid;
        }
    }
}
