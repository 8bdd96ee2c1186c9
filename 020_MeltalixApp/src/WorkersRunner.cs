using Common.Enums;
using Meltalix.Business;
using Meltalix.Business.Worker;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Zeus.Utils.Workers;

namespace Meltalix.App
{
    /// <summary>
    /// Runs the background tasks (WorkerData, kept by WorkerMain and the scheduler screens) that are due: each on a
    /// thread and a database session of its own, one run of a task at a time.
    /// </summary>
    public class WorkersRunner
    {
        private readonly ContextApp context;
        private readonly HashSet<int> running = new HashSet<int>();

        public WorkersRunner(ContextApp context)
        {
            this.context = context;
        }

        /// <summary>
        /// Due from the start hour on, on weekdays unless RunWeekend, once Freq minutes (MINUTE) or days have passed
        /// since the last run.
        /// </summary>
        public static bool IsDue(WorkerData worker, DateTime now)
        {
            if (!worker.RunWeekend && (now.DayOfWeek == DayOfWeek.Saturday || now.DayOfWeek == DayOfWeek.Sunday))
            {
                return false;
            }

            // Only the time of day of StartTime counts.
            var start = TimeSpan.FromTicks(worker.StartTime);
            if (now.TimeOfDay < new TimeSpan(start.Hours, start.Minutes, 0))
            {
                return false;
            }

            if (!worker.LastRun.HasValue)
            {
                return true;
            }

            var freq = Math.Max(1, worker.Freq);
            if (worker.FreqType == FreqType.MINUTE)
            {
                return (now - worker.LastRun.Value).TotalMinutes >= freq;
            }

            return (now.Date - worker.LastRun.Value.Date).TotalDays >= freq;
        }

        public void RunDue()
        {
            List<WorkerData> workers;
            using (var session = DbCore.GetCurrentSession())
            {
                workers = WorkerMain.GetActiveWorkers(session);
            }

            foreach (var worker in workers.Where(q => IsDue(q, DateTime.Now)))
            {
                lock (running)
                {
                    if (!running.Add(worker.ID))
                    {
                        continue;
                    }
                }

                var data = worker;
                new Thread(() => Run(data)) { IsBackground = true, Name = data.Name }.Start();
            }
        }

        /// <summary>
        /// ZeUS on: KEDU files put into the watched folder (KonfiguracjaField.ImportWatchFolderKedu, set in
        /// ZeusConfigView) are imported into Płatnik by ImportKeduWorker, and the sets waiting then sent to ZUS by
        /// WyslijZestawyWorker, on this thread and the context's session.
        /// </summary>
        public void RunKeduImport()
        {
            var folder = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.ImportWatchFolderKedu, context.DbSession, null);
            if (!context.Vars.ZeusEnable || !Directory.Exists(folder) || !Directory.EnumerateFiles(folder, "*.xml").Concat(Directory.EnumerateFiles(folder, "*.kdu")).Any())
            {
                return;
            }

            var worker = new ImportKeduWorker { ImportOptions = new ImportKeduOptions() };
            worker.Init(context);
            worker.DoWork(null);
            // Płatnik the import closed may still be ending: closed again without asking.
            var wysylka = new WyslijZestawyWorker { RunPlatnikQuestion = false };
            wysylka.Init(context);
            wysylka.DoWork(null);
        }

        private void Run(WorkerData data)
        {
            try
            {
                var type = ModulesList.FindType(data.ClassName) ?? Type.GetType(data.ClassName + ", " + data.AssemblyName) ?? throw new Exception("Brak zadania " + data.ClassName);
                var worker = (IWorker)Activator.CreateInstance(type);
                var kontekst = context.KopiaZWlasnaSesja();
                using (var session = kontekst.DbSession)
                {
                    worker.Init(kontekst, session, true, data.ID, data.Name, context.ConnectionName);
                    worker.Start();
                }
            }
            catch (Exception ex)
            {
                context.AddLogEx("Zadanie " + data.Name, ex);
            }
            finally
            {
                lock (running)
                {
                    running.Remove(data.ID);
                }
            }
        }
    }
}
