/*
 * Stores and manages scheduled job records (WorkerData) through the context's NHibernate session:
 * it creates or updates a job by name, lists active jobs, looks one up and deletes one. Writes run
 * in a transaction opened on the shared DbSession, and deletion does its name lookup inside that
 * transaction.
 */
using System;
using Meltalix.DB.Model;
using NHibernate;
using System.Collections.Generic;
using System.Linq;
using Meltalix.App;
using Meltalix.Data;
using Common.Enums;
using Meltalix.Lang;
using Common.Functions;

namespace Meltalix.Business.Worker
{
    public class WorkerMain
    {
        private readonly ContextApp context;
        public WorkerMain(ContextApp context)
        {
            this.context = context;
        }

        /// <summary>
        /// Works as an upsert keyed on name: an existing row keeps its Name, AddDate and UserAdd,
        /// and every other setting is overwritten from the arguments.
        /// </summary>
        public void AddEditWorker(string name, string assembly, string class_name, int freq, TimeSpan start_time, bool active, bool run_weekend, string userFk, string passFk, FreqType freqType, bool repeat)
        {
            using (ITransaction transaction = context.DbSession.BeginTransaction())
            {
                var worker = context.DbSession.Query<WorkerData>().FirstOrDefault(q => q.Name == name);
                if (worker == null)
                {
                    worker = new WorkerData();
                    worker.Name = name;
                    worker.AddDate = DateTime.Now;
                    // Adding a job without a logged-in user leaves UserAdd empty, and EditUser
                    // below is left empty in the same way.
                    worker.UserAdd = context.LoginUser != null ? context.LoginUser.Name : "";
                }

                worker.RunWeekend = run_weekend;
                worker.Active = active;
                worker.AssemblyName = assembly;
                worker.ClassName = class_name;
                worker.EditUser = string.Empty;
                worker.Freq = freq;
                // StartTime is saved as a tick count; for example, 08:30 becomes 306000000000
                // ticks.
                worker.StartTime = start_time.Ticks;
                worker.EditDate = DateTime.Now;
                worker.EditUser = context.LoginUser != null ? context.LoginUser.Name : "";
                worker.UserFk = userFk;
                // The password is saved in encrypted form from Converters.Encrypt, not as it was
                // passed in.
                worker.PassFk = Converters.Encrypt(passFk);
                worker.FreqType = freqType;
                worker.Repeat = repeat;
                context.DbSession.SaveOrUpdate(worker);
                transaction.Commit();
            }
        }

        /// <summary>
        /// This method is static and takes the session directly, so it needs no ContextApp
        /// instance.
        /// </summary>
        public static List<WorkerData> GetActiveWorkers(ISession session)
        {
            return session.Query<WorkerData>().Where(z => z.Active).ToList();
        }

        /// <summary>
        /// Returns null when no job has this name.
        /// </summary>
        public WorkerData GetWorker(string name)
        {
            return context.DbSession.Query<WorkerData>().FirstOrDefault(q => q.Name == name);
        }

        /// <summary>
        /// Returns true only after the commit. Any exception, including the one thrown for an
        /// unknown name, returns false, and the transaction is disposed without a commit.
        /// </summary>
        public bool DeleteTask(string name)
        {
            try
            {
                using (var transaction = context.DbSession.BeginTransaction())
                {
                    var worker = GetWorker(name) ?? throw new Exception("Brak zadania o nazwie: " + name);
                    // The job's history entries are cleared from its collection before the job
                    // itself is deleted.
                    worker.WorkerHistory.Clear();
                    context.DbSession.Delete(worker);
                    transaction.Commit();
                    return true;
                }
            }
            catch (Exception)
            { 
                return false; 
            }
        }
    }
}
