/*
 * Background worker that goes through the loaded contractors that have a NIP and downloads each
 * one's documents from the online panel with ScanDownloaderHelper, logging progress and the
 * helper's messages.
 */
using Common.Scan.Events;
using Common.Scan.Helpers;
using Meltalix.Business.Worker;
using System;
using System.Linq;
using Common.Core.Attributes;
using Meltalix.DB;

namespace Common.Scan
{
    [Worker("Pobieranie dokumentów z panelu online")]
    public class ScanDownloaderWorker : WorkerCore, IWorker
    {
        public override WorkerResult DoWork()
        {
            WorkerResult result = new WorkerResult();

            try
            {
                base.DoWork();

                //get all kontrahents

                var kntReadyToClose = DataLoaders.LoadKontrahenci(Session);

                // Contractors without a NIP are skipped entirely.
                var knts = kntReadyToClose.Where(a => !string.IsNullOrEmpty(a.NIP)).ToList();

                var iter = 1;

                foreach (var knt in knts)
                {
                    Log.Info($"Pobieranie faktur klienta {knt.PritenoLogin}, {iter}/{knts.Count}");
                    DownloadOne(knt);
                    iter++;
                }

                // Reached only when the loop finishes. An exception from loading contractors skips
                // this line and is only logged.
                result.Success = true;

                Log.Info("KONIEC<<<<");

            }
            catch (Exception ex)
            {
                base.Log.Error(ex);
            }

            return result;
        }

        /// <summary>
        /// Errors are caught for each contractor, so one failed download is logged and the loop
        /// moves on to the next.
        /// </summary>
        void DownloadOne(Meltalix.DB.Model.Kontrahenci k)
        {
            try
            {
                ScanDownloaderHelper inv = new ScanDownloaderHelper(k, context);
                inv.DownlaodEvent += Inv_DownlaodEvent;
                inv.Download(null, null);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Forwards each progress message raised by the helper to the worker log.
        /// </summary>
        void Inv_DownlaodEvent(ScanDownloaderEvent e)
        {
            Log.Info(e.Msg);
        }
    }
}
