using System;
using System.IO;
using Common.Core.Interfaces;
using Common.Core.Items;
using DalreFen;
using DalreFen.Core;
using DalreFen.Logic.Items;
using DalreFen.Logic.Property;
using DalreFen.Logic.Readers;
using Meltalix.Logic;
using NHibernate;

namespace SpyService.Wrapper
{
    /// <summary>
    /// OCR of one client's unread documents on demand, the way the OCR service reads them, with
    /// its messages shown in the caller's log window.
    /// </summary>
    public class ScanInvoiceWorkManual
    {
        private readonly ISession session;

        public ScanInvoiceWorkManual(ISession session)
        {
            this.session = session;
        }

        /// <summary>
        /// obj is a ScanInvoiceOcrParams naming the client.
        /// </summary>
        public void ScanOCR(IProgress<ProgressItem> progress, object obj, ILoggerDialog pd)
        {
            var klient = ((ScanInvoiceOcrParams)obj).Klient;
            var read = new ReadFaktury(session, klient);
            var path = new ClientMainPathGenerator(klient);
            var docs = new ClientOcrDocs { Klient = klient, DocZakup = read.GetKlientDocs(path.ZakupPath) };
            if (klient.ScanSale)
            {
                docs.DocSprzedaz = read.GetKlientDocs(path.SprzedazPath);
            }
            pd?.SetMaxValue(docs.CountAll);
            progress?.Report(new ProgressItem { Label = $"Dokumenty do odczytu: {docs.CountAll}", Value = 0 });

            using (var ocr = new OcrMainClass())
            {
                ocr.SetTmpPath(Path.Combine(ocr.TmpDir, klient.PritenoLogin.Trim()));
                ocr.OcrEvent += (s, e) => progress?.Report(new ProgressItem { Label = (e.IsError ? "### BŁĄD ### " : string.Empty) + e.Msg, Value = 0 });
                read.LockKontrahent(true, klient.ID);
                try
                {
                    read.ReadCurrentFolder(docs.DocZakup, path.ZakupPath, ocr, new OcrParams(false));
                    if (klient.ScanSale)
                    {
                        read.ReadCurrentFolder(docs.DocSprzedaz, path.SprzedazPath, ocr, new OcrParams(true));
                    }
                }
                finally
                {
                    read.LockKontrahent(false, klient.ID);
                    ocr.ClearTmpDir();
                }
            }
            progress?.Report(new ProgressItem { Label = "Koniec OCR klienta " + klient.PritenoLogin, Value = -1 });
            pd?.EndTask();
        }
    }
}
