/*
 * Runs OCR over document records that are not yet recognized and stores the results. StartOcr
 * groups every record with ZapisanoXml false by client. For each client, StartOcrByClient sets the
 * read lock, recognizes each record with StartRecognize, clears the lock and empties the OCR
 * engine's temp folder. A recognized record gets its XML, scan date and quality saved, and
 * SaveOcrResult then writes per-result text and XML files plus OcrResults rows. Errors are
 * reported through the base class events rather than thrown.
 */
using Common.Enums;
using Common.SimpleLogger;
using Common.Settings;
using DalreFen.Core;
using DalreFen.Logic.Events;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Logic;
using DalreFen.DaneFaktury;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NHibernate;
using Common.Functions;
using Kontrahenci = Meltalix.DB.Model.Kontrahenci;
using Users = Meltalix.DB.Model.Users;
using ErrorsLog = Meltalix.DB.Model.ErrorsLog;

namespace DalreFen.Logic.Workers
{
    using DaneFaktury = Meltalix.DB.Model.DaneFaktury;

    public class InvoiceOcrWorker : WorkerCore
    {
        private readonly Faktura faktura;

        #region imports
        private readonly OcrMainClass ocr;

        #endregion
        public InvoiceOcrWorker(ISession session) : base(session)
        {            
            ocr = new OcrMainClass();
            // Only error events from the engine are forwarded, as worker events with an empty
            // client name.
            ocr.OcrEvent += Ocr_OcrEvent;
        }

        private void Ocr_OcrEvent(object sender, DalreFen.Core.Events.OcrEvent e)
        {
            if (e.IsError)
            {
                AddWorkerEvent(e.Msg, "");
            }
        }


        #region Save Results
        private void SaveOcrResult(Kontrahenci k, FileOcr fileOcr, DaneFaktury df)
        {
            try
            {
                // Files go into an OcrResults folder under the client's FolderPath and are named
                // by record id and result index; record 15 with two results gives 15_0 and 15_1,
                // each as .txt and .xml.
                DirectoryInfo di = new DirectoryInfo(Path.Combine(k.FolderPath, "OcrResults"));
                di.Create();
                using var trans = session.BeginTransaction();
                // All rows are saved in one transaction, so a failure on any result commits none
                // of them, while the files already written stay on disk.
                for (int i = 0; i < fileOcr.Results.Count; i++)
                {
                    string fileTxt = Path.Combine(di.FullName, $"{df.ID}_{i}.txt");
                    string fileXml = Path.Combine(di.FullName, $"{df.ID}_{i}.xml");
                    File.WriteAllText(fileTxt, fileOcr.Results[i].TxtRazem);
                    File.WriteAllText(fileXml, fileOcr.Results[i].XmlResult);
                    var next = new Meltalix.DB.Model.OcrResults
                    {
                        DaneFakturyID = df.ID,
                        Result = fileXml,
                        ResultTxt = fileTxt,
                        ThreadNr = i
                    };
                    session.Save(next);
                }
                trans.Commit();
            }
            catch
            {
                // Clearing the session detaches every loaded entity, so the failed save is not
                // flushed again later.
                session.Clear();
            }
        }

        /// <summary>
        /// Sets or clears the fields that GetKlientDocs checks through CzyZczytujeInnyProcess and
        /// IsKlientScan: the flag, the start time and this host's name. The in-memory list is
        /// updated before the database, and any failure is only logged.
        /// </summary>
        public void LockKontrahent(bool zczytuje, int id_knt)
        {
            try
            {
                if (zczytuje)
                {
                    Functions.ActualReadKlients.Add(id_knt);
                }
                else
                {
                    Functions.ActualReadKlients.Remove(id_knt);
                }
                using var trans = session.BeginTransaction();
                var k = session.Get<Kontrahenci>(id_knt);
                k.Zczytuje = zczytuje;
                if (zczytuje)
                {
                    k.OcrBegin = DateTime.Now;
                    k.OcrHost = Common.Functions.Tools.HostName();
                }
                else
                {
                    k.OcrBegin = null;
                    k.OcrHost = string.Empty;
                }
                session.Update(k);
                trans.Commit();
                LogFile.AddLog2((zczytuje ? "Zablokowano" : "Odblokowano") + " kontrahenta " + k.Nazwa, k.PritenoLogin);

            }
            catch (Exception e)
            {
                LogFile.AddLog2("Błąd blokowania/odblokowania klienta " + e.ToString(), "");
            }
        }
        #endregion 
        #region OCR'ing methods
        public override void ExecuteOCR()
        {
            StartOcr();
        }

        public void ExecuteOCRByClient(Kontrahenci k)
        {
            // Uses the client's own DaneFaktur collection instead of a session query.
            var docs = k.DaneFaktur.Where(a => a.ZapisanoXml == false);
            StartOcrByClient(k, docs.ToList());
        }



        private void StartOcrByClient (Kontrahenci k, List<DaneFaktury> faktury)
        {
            // Every record of the client is processed between lock and unlock. StartRecognize
            // catches its own errors, so the unlock is reached.
            LockKontrahent(true, k.ID);
            AddWorkerEvent("Zablokowano kontrahenta", k.PritenoLogin);
            for (int i = 0; i < faktury.Count; i++)
            {
                StartRecognize(faktury[i], i, faktury.Count);
            }
            LockKontrahent(false, k.ID);
            AddWorkerEvent("odblokowano kontrahenta", k.PritenoLogin);
            ocr.ClearTmpDir();
        }

        public void StartOcr()
        {

            // Grouping by Kontrahent gives one batch per client, and each batch is handled under
            // its own lock.
            var fs = session.Query<DaneFaktury>().Where(a => a.ZapisanoXml == false).GroupBy(a => a.Kontrahent);
            foreach (var item in fs)
            {
                StartOcrByClient(item.Key, item.ToList());
            }
        }

        private void StartRecognize(DaneFaktury df, int i, int all)
        {
            try
            {
                // The progress text counts from one, so i = 0 of 3 shows 1/3.
                AddEvent($"Przetwarzanie faktury {df.PdfName} [{df.ID}], {i + 1}/{all}", df.Kontrahent.PritenoLogin, i, all);
                // Sale documents get OCR parameters built with the sale flag set.
                var ocrParam = new Core.OcrParams(df.TypeDoc == TypRejestruView.Sprzedaz);
                var fileOcr = new FileOcr(ocr, df.PdfName,df.Kontrahent.NIP);
                if (!fileOcr.FakturaOCR(ocrParam, faktura))
                {
                    AddEvent("Błąd: " + fileOcr.Error + " w pliku " + df.PdfName, df.Kontrahent.PritenoLogin, i, all);
                    return;
                }
                // The record is marked as recognized in its own transaction before the result
                // files are written, so a failure in SaveOcrResult does not undo it.
                using var trans = session.BeginTransaction();
                df.Xml = fileOcr.FakturaXml;
                df.DataSkanowania = DateTime.Now;
                df.ZapisanoXml = true;
                df.RecognizeQuality = fileOcr.PdfQuality;
                session.Update(df);
                trans.Commit();
                if (df != null) SaveOcrResult(df.Kontrahent, fileOcr, df);
                AddEvent($"OK => Przetwarzono {df.PdfName} [{df.ID}], {i + 1}/{all}", df.Kontrahent.PritenoLogin, i, all);
                fileOcr = null;
            }
            catch (Exception e)
            {
                AddEvent("Błąd: " + e.Message + " w pliku " + df.PdfName, df.Kontrahent.PritenoLogin, i, all, e);
            }
        }
        #endregion
    }
}
