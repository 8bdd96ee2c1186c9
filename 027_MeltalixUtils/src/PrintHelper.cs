/*
 * Prints a sequence of PDF files or URLs through one PdfViewer, first downloading URLs to the temp
 * directory and deleting those downloads afterwards. The print status dialog appears only for the
 * first document, and a cancel on any page stops the remaining files.
 */
using Common.Functions;
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;
using System.Collections.Generic;
using System.IO;

namespace Meltalix.Utils
{

    public class PrintHelper
    {
        private bool cancelPrint;
        private readonly string tempDir = string.Empty;
        private readonly List<string> tempFiles = new List<string>();

        public PrintHelper()
        {
            tempDir = Path.GetTempPath();
        }

        public void MultiPrint(params string[] files)
        {
            using(PdfViewer pdfViewer = new PdfViewer())
            {
                for (int i = 0; i < files.Length; i++)
                {
                    string file = files[i];
                    if(Tools.IsUrl(file))
                        file = DownloadFile(file);

                    pdfViewer.LoadDocument(file);
                    pdfViewer.ShowPrintStatusDialog = i == 0;
                    pdfViewer.PrintPage += PdfViewer_PrintPage;
                    pdfViewer.Print();
                    if (cancelPrint)
                        break;
                }
                DeleteFiles();
            }

            
        }

        private void PdfViewer_PrintPage(object sender, PdfPrintPageEventArgs e)
        {
            // Keeps the latest page's cancel flag, which MultiPrint checks after each document is
            // printed.
            cancelPrint = e.Cancel;
        }

        private string DownloadFile(string url)
        {
            var file = FileDownloaderExt.DownloadFileToDir(url, tempDir);
            tempFiles.Add(file);
           return file;
        }

        private void DeleteFiles()
        {
            try
            {
                // An error on one file stops deletion of the rest, and the error is ignored.
                tempFiles.ForEach(x => { File.Delete(x);});
            }
            catch { }
        }
    }
}
