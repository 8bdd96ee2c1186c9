using Common.PDF;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Logic;
using System;
using System.Collections.Generic;
using System.IO;

namespace Common.Scaning
{
    /// <summary>
    /// Scanning of a client's documents into the client's folders (its scanner is the
    /// TWAIN/WIA source, stubs/Scanner here); each page becomes a PDF there.
    /// </summary>
    public partial class MainScanning
    {
        private readonly Kontrahenci klient;
        private readonly ContextApp context;

        public MainScanning(Kontrahenci klient, ContextApp context)
        {
            this.klient = klient;
            this.context = context;
        }

        /// <summary>
        /// A sale goes to the sales folder, a purchase to the client's folder, where the OCR
        /// service reads it.
        /// </summary>
        public void Scan(bool sprzedaz)
        {
            var path = new ClientMainPathGenerator(klient);
            ScanPdf(sprzedaz ? path.SprzedazPath.DocumentPath : klient.FolderPath, string.Empty);
        }

        /// <summary>
        /// Scans into the client's purchase documents already read (EVA's documents) and returns
        /// the PDFs made; surfix ends their names.
        /// </summary>
        public List<string> ScanToDir(ContextApp context, string surfix)
        {
            var path = new ClientMainPathGenerator(klient);
            return new List<string> { ScanPdf(path.ZakupPath.DoneDirFull, surfix) };
        }

        private string ScanPdf(string dir, string surfix)
        {
            Directory.CreateDirectory(dir);
            string image = Scanner.ScannerDevice.Acquire(Path.Combine(Path.GetTempPath(), "skan_" + Guid.NewGuid().ToString("N") + ".png"), false);
            try
            {
                var result = PdfConverter.SplitPdfExt(dir, image, "pol", 0, context.LoginUser?.ID, "scan", surfix);
                if (!result.Success)
                {
                    throw result.Exception;
                }
                context.AddLog("Zeskanowano " + result.File);
                return result.File;
            }
            finally
            {
                File.Delete(image);
            }
        }
    }
}
