/*
 * Splits a PDF into one file per page, or turns one image file into a one-page PDF, inside a
 * target directory, adding each produced path to Files. A single-page PDF is copied rather than
 * rebuilt. Exceptions are not rethrown: they set IsOk to false and add messages to Errors. Files,
 * Errors and IsOk persist across SplitPdf calls, and IsOk never returns to true.
 */
using DevExpress.Pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Common.PDF
{
    public class PdfSpliter
    {
        public bool IsOk { get; private set; } = true;
        public List<string> Errors { get; private set; }

        public List<string> Files { get; private set; }

        public PdfSpliter()
        {
            Errors = new List<string>();
            Files = new List<string>();
        }

        public void SplitPdf(string dir, string pdf_file, string lang, int n, int? author = null, string defaultFileName = "")
        {
            FileInfo fi = new FileInfo(pdf_file);

            if (string.IsNullOrEmpty(defaultFileName))
            {
                defaultFileName = "scan";
            }

            try
            {
                switch (fi.Extension.ToLower())
                {
                    case ".pdf":

                        using (PdfDocumentProcessor docProcessor = new PdfDocumentProcessor())
                        {
                            docProcessor.LoadDocument(pdf_file);

                            int pages = docProcessor.Document.Pages.Count;

                            // The single-page name ends with n then 1, e.g. _31 for n=3. A
                            // multi-page split appends the zero-based page index instead, giving
                            // _30, _31 and _32 for three pages.
                            if (pages == 1)
                            {
                                string file = Path.Combine(dir, $"{defaultFileName}_{DateTime.Now:ddMMyyyy}_{DateTime.Now:hhmmss}_{n}1.pdf");
                                File.Copy(pdf_file, file);
                                Files.Add(file);
                            }
                            else
                            {
                                for (int i = 0; i < pages; i++)
                                {
                                    string file = Path.Combine(dir, $"{defaultFileName}_{DateTime.Now:ddMMyyyy}_{DateTime.Now:hhmmss}_{n}{i}.pdf");
                                    using (PdfDocumentProcessor newDocProcessor = new PdfDocumentProcessor())
                                    {
                                        newDocProcessor.CreateEmptyDocument(file);
                                        // The page is taken from the source document, which stays
                                        // loaded for the whole loop inside its using block.
                                        newDocProcessor.Document.Pages.Add(docProcessor.Document.Pages[i]);
                                        newDocProcessor.CloseDocument();
                                    }
                                    Files.Add(file);
                                }
                            }
                        }

                        break;

                    case ".jpg":
                    case ".jpeg":
                    case ".tif":
                    case ".tiff":
                    case ".png":

                        Bitmap img = new Bitmap(fi.FullName);

                        ExportPdfOnePage exportPdfOnePage = new ExportPdfOnePage(dir);
                        int _author;
                        _author = author ?? -1;

                        // Export builds its own timestamped name, so defaultFileName and n are not
                        // used here. Export also writes the author and language, and the return
                        // skips the metadata loop below.
                        exportPdfOnePage.Export(img, lang, _author);

                        Files.Add(exportPdfOnePage.FileInfo.FullName);

                        return;

                    default:
                        throw new Exception("Nieobsługiwany format pliku: " + fi.FullName);
                }

                // dodaj informacje pliku do właściwosci pliku pdfo
                Files.ForEach(x =>
                {
                    // This runs over every path in Files, including paths from earlier calls on
                    // this instance. A null author is written as an empty string.
                    PdfTools.AddPdfInfo(x, lang, author.ToString());
                });

            }
            catch (Exception e)
            {
                IsOk = false;
                // A password-protected PDF gets an explanatory message first, so Errors holds two
                // entries for that failure.
                if (e.Message.Contains("PdfReader is not opened with owner password"))
                {
                    Errors.Add("Plik zabezpieczony hasłem.\nZabezpieczenie ogranicza możliwość pracy z plikiem.\nProszę usunąć zabezpieczenie z pliku.\n");
                }
                Errors.Add(e.Message);
            }

        }
    }
}
