using DevExpress.Pdf;
using System.Collections.Generic;

namespace Common.PDF
{
    /// <summary>
    /// Joins the given PDFs, in list order, into a new file.
    /// </summary>
    public class PdfMerger
    {
        public static void Merge(List<string> files, string output_file)
        {
            using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
            {
                // The output is created and written straight to output_file; if an append fails, a
                // partial file may be left there.
                processor.CreateEmptyDocument(output_file);

                foreach (string file in files)
                {
                    processor.AppendDocument(file);
                }

                processor.CloseDocument();
            }
        }
    }
}
