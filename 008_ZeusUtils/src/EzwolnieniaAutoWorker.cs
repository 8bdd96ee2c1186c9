/*
 * Runs the unattended sick-leave (e-ZLA) download job. It loads a default schedule from
 * configuration and logs in to the FK program once. It then walks every contractor flagged
 * `AutoZlaDownload` and downloads documents for each one whose schedule allows it now. If that
 * schedule says so, it also imports them to FK. Messages collected through `AddReport` during the
 * run are grouped by recipient user and emailed at the end. A failure for one contractor is logged
 * and reported but does not stop the others.
 */
using Common.Enums;
using Common.Functions;
using EZwolnienia;
using Meltalix.Business.Worker;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Mailing;
using Meltalix.Robotyzacja.Wrappers;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zeus.Utils
{
    public class EzwolnieniaAutoWorker : Meltalix.Business.Worker.WorkerCore, IWorker
    {
        /// <summary>
        /// Fallback schedule for contractors without their own `HarmonogramEzla`. It is set at the
        /// start of `DoWork`.
        /// </summary>
        Harmonogram defaultHarmonogram = null;
        /// <summary>
        /// FK session opened in `DoWork` before the contractor loop, because `ImportToFk` relies on
        /// it being set.
        /// </summary>
        Meltalix.Data.Interfaces.IProgramFKClass programFK = null;
        public override WorkerResult DoWork()
        {
            WorkerResult wr = new WorkerResult();
            base.DoWork();
            int defaultHarmonogramId = ConfiguractionWrapper.GetConfigValue<int>(KonfiguracjaField.DefaultHarmonogram, context.DbSession);
            defaultHarmonogram = context.DbSession.Get<Harmonogram>(defaultHarmonogramId);
            // An id of 0 means no default is configured. A null entity means the configured id has
            // no row. Either way the whole job stops before any contractor is processed.
            if (defaultHarmonogramId == 0 || defaultHarmonogram == null)
            {
                throw new Exception("Brak dokyślnego harmonogramu");
            }
            base.Log.Info($"Domyślny harmonogram {defaultHarmonogram.Nazwa}");
            EZwolnieniaWrapper ezla = new EZwolnieniaWrapper(context);
            ezla.ProgressEvent += Ezla_ProgressEvent;
            programFK = Common.FK.Core.LoginFkCore.LoginUserPass(workerData.UserFk, Converters.Decrypt(workerData.PassFk), context);
            foreach (Kontrahenci k in Meltalix.DB.DataLoaders.LoadKontrahenci(Session).Where(a => a.AutoZlaDownload))
            {
                // A contractor's own schedule takes precedence. `CanExecute` decides from it
                // whether to run now, and also returns how many days back to download.
                Harmonogram harmonogramToUse = k.HarmonogramEzla ?? defaultHarmonogram;
                int daysBefor = 0;
                if (base.CanExecute(harmonogramToUse, k, out daysBefor))
                {
                    DownloadByClient(k, harmonogramToUse, ezla, daysBefor);
                }
            }
            wr.Success = true;
            // Mail goes out only after all contractors are processed. An exception thrown earlier
            // in `DoWork`, such as a failed FK login, skips the report entirely.
            SendReport();
            return wr;
        }
        private bool DownloadByClient(Kontrahenci k, Harmonogram h, EZwolnieniaWrapper ezla, int daysBefore)
        {
            try
            {
                // With `daysBefore` = 3 and today 10th of the month, documents are requested from
                // the 7th.
                DateTime dateFromDownload = DateTime.Today.AddDays(daysBefore * -1);
                List<DokumentyEzla> items = ezla.DownloadItems(null, k, dateFromDownload);
                string msg = $"Pobrano {items.Count} zwolnień klienta {k.PritenoLogin}";
                base.Log.Info(msg);
                base.AddReport(k.OpiekunKadry, k, msg);
                if (h.ImportToFk)
                {
                    ImportToFk(ezla, items, k);
                }
                // The last-execution mark is written only on the success path. If downloading or
                // the FK import throws, control jumps to the catch and the contractor is not
                // marked.
                base.AddLastWorkerExecute(k, true);
                return true;
            }
            catch (Exception ex)
            {
                string msg = $"Błąd pobieranie danych u klienta {k.PritenoLogin}: {ex.Message}";
                base.Log.Error(msg, ex);
                base.AddReport(k.OpiekunKadry, k, msg);
                return false;
            }
        }


        private void Ezla_ProgressEvent(Common.Core.Events.ProgressDialogEvent e)
        {
            base.Log.Info(e.Message);
        }

        private void ImportToFk(EZwolnieniaWrapper ezla, List<DokumentyEzla> items, Kontrahenci k)
        {
            var result = ezla.ImportToFk(null, items, k, programFK);
            base.AddReport(k.OpiekunKadry, k, result.Msg);
        }

        /// <summary>
        /// Sends one mail per distinct `User` in `reportInfo`, containing all messages collected
        /// for that user. A send failure for one user is logged, and the loop moves on to the next.
        /// </summary>
        private void SendReport()
        {
            if (reportInfo.Count == 0) return;
            var toSend = reportInfo.GroupBy(a => a.User);
            foreach (var clientReport in toSend)
            {
                try
                {
                    EzwolenieReportMail mail = new EzwolenieReportMail(context);
                    mail.SendMsg("E-zwlonienia raport", clientReport.Key.FriendlyName(), clientReport.Key.Email, clientReport.Select(a => a.Message).ToList());
                }
                catch (Exception ex)
                {
                    base.Log.Error("Błąd wysyłania raportu email", ex);
                }
            }
        }
    }
}
