/*
 * Reads and writes PDF metadata and makes password-protected copies through DevExpress's
 * PdfDocumentProcessor. AddPdfInfo rewrites the file in place to store the author and a custom
 * Lang property, which GetAuthor and GetLang read back. Failures are swallowed: AddPdfInfo does
 * nothing, GetAuthor returns an empty string and GetLang returns pl-PL. SetPassword writes an
 * AES-256 encrypted copy into a new temporary folder and leaves the original file as it was.
 */
using DevExpress.Pdf;
using System;
using System.IO;

namespace Common.PDF
{
    public static class PdfTools
    {
        public static void AddPdfInfo(string file, string lang, string author)
        {
            try
            {
                using (PdfDocumentProcessor docProcessor = new PdfDocumentProcessor())
                {
                    docProcessor.LoadDocument(file);
                    docProcessor.Document.Author = author;
                    // Any exception in this block, from loading, Add or saving, is swallowed, so
                    // the caller gets no sign that the metadata was not written.
                    docProcessor.Document.CustomProperties.Add("Lang", lang);
                    // The document is saved back over the path it was loaded from.
                    docProcessor.SaveDocument(file);
                }
            }
            catch { }
        }

        public static string GetAuthor(string file)
        {
            try
            {
                using (PdfDocumentProcessor docProcessor = new PdfDocumentProcessor())
                {
                    docProcessor.LoadDocument(file);
                    return docProcessor.Document.Author;
                }
            }
            catch
            {
                return string.Empty;
            }
        }

        public static string GetLang(string file)
        {
            try
            {
                using (PdfDocumentProcessor docProcessor = new PdfDocumentProcessor())
                {
                    docProcessor.LoadDocument(file);
                    if (docProcessor.Document.CustomProperties.ContainsKey("Lang"))
                    {
                        return docProcessor.Document.CustomProperties["Lang"];
                    }
                    else
                    {
                        // pl-PL is returned both when the property is absent and when the file
                        // cannot be read.
                        return "pl-PL";
                    }

                }
            }
            catch
            {
                return "pl-PL";
            }
        }

        public static string SetPassword(string file, string pass)
        {
            FileInfo fi = new FileInfo(file);
            // Each call gets its own GUID-named folder under the temp path, so the copy keeps the
            // original file name; nothing here deletes that folder.
            string tmp_path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(tmp_path);
            string toFile = Path.Combine(tmp_path, fi.Name);

            using (PdfDocumentProcessor docProcessor = new PdfDocumentProcessor())
            {
                docProcessor.LoadDocument(file);

                PdfEncryptionOptions encryptionOptions = new PdfEncryptionOptions();
                // Printing, commenting, form filling and signing stay allowed, data extraction is
                // blocked, and modification is limited to document assembling; pass is set as both
                // the owner and the user password.
                encryptionOptions.PrintingPermissions = PdfDocumentPrintingPermissions.Allowed;
                encryptionOptions.DataExtractionPermissions = PdfDocumentDataExtractionPermissions.NotAllowed;
                encryptionOptions.ModificationPermissions = PdfDocumentModificationPermissions.DocumentAssembling;
                encryptionOptions.InteractivityPermissions = PdfDocumentInteractivityPermissions.CommentingFillingAndSigning;
                encryptionOptions.OwnerPasswordString = pass;
                encryptionOptions.UserPasswordString = pass;
                encryptionOptions.Algorithm = PdfEncryptionAlgorithm.AES256;

                PdfSaveOptions saveOptions = new PdfSaveOptions();
                saveOptions.EncryptionOptions = encryptionOptions;

                docProcessor.SaveDocument(toFile, saveOptions);
            }

            return toFile;
        }


    }
}
