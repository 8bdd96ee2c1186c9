using Common.SimpleLogger;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Logic;
using DalreFen;
using DalreFen.Core;
using DalreFen.Core.Events;
using NHibernate;
using DalreFen.Logic.Items;
using DalreFen.Logic.Readers;
using System;
using System.IO;

namespace SpyService
{
    /// <summary>
    /// Handles one client per instance; the client field is shared with the event handler, so each
    /// parallel item needs its own object.
    /// </summary>
    public class OcrClientWork
    {
        private Kontrahenci klient;

        /// <summary>
        /// Rozpoczyna skanowanie dokumentów
        /// </summary>
        /// <param name="klientId"></param>
        /// <param name="clientDocs"></param>
        public void Work(int klientId, ClientOcrDocs clientDocs)
        {
            try
            {
                using (ISession session = DbCore.GetCurrentSession())
                {
                    klient = session.Get<Kontrahenci>(klientId);
                    LogFile.AddLog2($">>>>>Przetwarzanie klienta: {klient.PritenoLogin}, Zakup: {clientDocs.DocZakup.Count}, Sprzedaż: {clientDocs.DocSprzedaz.Count}");

                    using (OcrMainClass ocr = new OcrMainClass())
                    {
                        // Each client gets its own temporary folder under the OCR temp directory,
                        // so parallel workers do not mix files.
                        ocr.SetTmpPath(Path.Combine(ocr.TmpDir, klient.PritenoLogin.Trim()));
                        LogFile.AddLog2("Wersja biblioteki: " + ocr.VersionDll + ", Lokalizacja folderu TMP: " + ocr.TmpDir, klient.PritenoLogin);
                        ocr.OcrEvent += Ocr_OcrEvent;
                        ReadFaktury readFaktury = new ReadFaktury(session, klient);
                        // The client is locked before reading and unlocked after both folders are
                        // done.
                        readFaktury.LockKontrahent(true, klientId);
                        var clientPath = new ClientMainPathGenerator(klient);

                        readFaktury.ReadCurrentFolder(clientDocs.DocZakup, clientPath.ZakupPath, ocr, new OcrParams(false));
                        if (klient.ScanSale)
                        {
                            // Sales invoices are read only when the client has ScanSale set, with
                            // OcrParams(true) instead of false.
                            readFaktury.ReadCurrentFolder(clientDocs.DocSprzedaz, clientPath.SprzedazPath, ocr, new OcrParams(true));
                        }
                        clientPath.Dispose();
                        clientPath = null;
                        readFaktury.LockKontrahent(false, klientId);
                        ocr.ClearTmpDir();
                    }
                    session.Close();
                }
            }
            catch (Exception ex)
            {
                // An exception skips the unlock call, so the client can stay locked; klient may
                // still be null if loading failed.
                LogFile.AddLog2("Błąd Work: " + Common.Functions.Tools.ToErrorMsg(ex), klient?.PritenoLogin ?? "");
            }
        }

        private void Ocr_OcrEvent(object sender, OcrEvent e)
        {
            string str = string.Empty;
            if (e.IsError)
                str += "### BŁĄD ### ";
            str += e.Msg;
            // Messages are tagged with the client's login so parallel clients can be told apart in
            // the log.
            LogFile.AddLog2(str, klient.PritenoLogin);
        }
    }
}
