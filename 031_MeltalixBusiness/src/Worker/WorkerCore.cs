using Common.SimpleLogger;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.Business.Worker
{
    /// <summary>
    /// Base of the scheduled jobs. Init stores what the scheduler gives, Start runs DoWork and
    /// records the run in the job's history.
    /// </summary>
    public class WorkerCore
    {
        protected ContextApp context;
        protected WorkerData workerData;
        protected readonly List<WorkerInfoReport> reportInfo = new List<WorkerInfoReport>();
        private bool autoRun;
        private int idWorker;
        private string connectionName = string.Empty;
        private DateTime runDate;

        public ISession Session { get; private set; }
        public Logger Log { get; private set; }
        public string WorkerName { get; private set; } = string.Empty;
        public string Error { get; private set; }

        public event WorkerEventHandler WorkerEvent;

        public void Init(ContextApp context, ISession session, bool autoRun, int idWorker, string workerName, string connectionName)
        {
            this.context = context;
            this.Session = session;
            this.autoRun = autoRun;
            this.idWorker = idWorker;
            this.WorkerName = workerName;
            this.connectionName = connectionName;
        }

        /// <summary>
        /// Derived jobs call it first: it opens the job's log and reads the job's record.
        /// </summary>
        public virtual WorkerResult DoWork()
        {
            if (Session == null)
            {
                Session = context.DbSession;
            }

            if (Log == null)
            {
                // Where ShowLogsDialog reads a task's log: <StartupPath>/Workers/log_yyyy-MM-dd_<task>.txt.
                string dir = Path.Combine(Application.StartupPath, "Workers");
                Directory.CreateDirectory(dir);
                string name = string.Join("_", (WorkerName ?? GetType().Name).Split(Path.GetInvalidFileNameChars()));
                Log = new Logger(dir, $"log_{DateTime.Today:yyyy-MM-dd}_{name}.txt");
            }

            workerData = idWorker > 0 ? Session.Get<WorkerData>(idWorker) : Session.Query<WorkerData>().FirstOrDefault(q => q.Name == WorkerName);
            reportInfo.Clear();
            Log.Info($"START {WorkerName} ({connectionName}{(autoRun ? ", auto" : string.Empty)})");
            return new WorkerResult();
        }

        /// <summary>
        /// Runs the job once. An exception ends the run as failed; its message stays in Error.
        /// </summary>
        public WorkerResult Start()
        {
            runDate = DateTime.Now;
            Error = null;
            WorkerEvent?.Invoke(this, new WorkerEventArgs(WorkerName, "Start", false));
            WorkerResult result;
            Exception exception = null;
            try
            {
                result = DoWork();
            }
            catch (Exception ex)
            {
                exception = ex;
                Error = ex.Message;
                Log?.Error(ex);
                result = new WorkerResult();
            }

            if (exception == null && !result.Success && Error == null)
            {
                Error = "Zadanie zakończone niepowodzeniem";
            }

            AddDBLog();
            WorkerEvent?.Invoke(this, new WorkerEventArgs(WorkerName, Error ?? "OK", true, exception));
            return result;
        }

        /// <summary>
        /// Adds the run to the job's history and sets its last run date.
        /// </summary>
        public void AddDBLog()
        {
            if (workerData == null) return;

            using (var transaction = Session.BeginTransaction())
            {
                var history = new WorkerHistory
                {
                    WorkerData = workerData,
                    RunDate = runDate,
                    EndDate = DateTime.Now,
                    IsError = Error != null
                };
                Session.Save(history);
                workerData.LastRun = runDate;
                workerData.WorkerHistory.Add(history);
                Session.SaveOrUpdate(workerData);
                transaction.Commit();
            }
        }

        /// <summary>
        /// Whether the client is due under the schedule; daysBefore is how many days back the job
        /// reaches (since the client's last successful run, at least one).
        /// </summary>
        public bool CanExecute(Harmonogram harmonogram, Kontrahenci k, out int daysBefore)
        {
            var today = DateTime.Today;
            var last = Session.Query<WorkerKlientHistory>()
                .Where(q => q.WorkerData == workerData && q.Klient == k && q.Success)
                .OrderByDescending(q => q.LastExecute)
                .FirstOrDefault();

            daysBefore = last == null ? Math.Max(1, (int)harmonogram.HarmonogramFreq) : Math.Max(1, (today - last.LastExecute.Date).Days);
            if (last != null && last.LastExecute.Date == today) return false;

            switch (harmonogram.HarmonogramFreq)
            {
                case HarmonogramFreq.Weekly:
                    return last == null || (today - last.LastExecute.Date).Days >= 7;
                case HarmonogramFreq.Monthly:
                    return last == null || last.LastExecute < new DateTime(today.Year, today.Month, 1);
                case HarmonogramFreq.EndMonth:
                    return today.Day == DateTime.DaysInMonth(today.Year, today.Month);
                case HarmonogramFreq.CurrnetDay:
                    return harmonogram.DayOfMonth.HasValue && today.Day == harmonogram.DayOfMonth.Value;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Passes a message of the running job to its log and to the listeners of WorkerEvent.
        /// </summary>
        protected void AddEvent(string msg, bool isError)
        {
            if (isError)
                Log.Error(msg);
            else
                Log.Info(msg);
            WorkerEvent?.Invoke(this, new WorkerEventArgs(WorkerName, msg, false));
        }

        protected void AddReport(Users user, Kontrahenci k, string msg)
        {
            reportInfo.Add(new WorkerInfoReport { User = user, Klient = k, Message = msg });
        }

        /// <summary>
        /// Keeps one record per job and client with the time of its last run.
        /// </summary>
        protected void AddLastWorkerExecute(Kontrahenci k, bool success)
        {
            using (var transaction = Session.BeginTransaction())
            {
                var item = Session.Query<WorkerKlientHistory>().FirstOrDefault(q => q.WorkerData == workerData && q.Klient == k)
                    ?? new WorkerKlientHistory { WorkerData = workerData, Klient = k };
                item.LastExecute = DateTime.Now;
                item.Success = success;
                Session.SaveOrUpdate(item);
                transaction.Commit();
            }
        }
    }
}
