using Common.Enums;
using Common.SimpleLogger;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Zeus.Logic.Interfaces;
using Zeus.Utils.UI.EmailPattern;

namespace Zeus.Utils.Workers
{
    /// <summary>
    /// Wspólna część prac modułu ZeUS: sesja, użytkownik, log, baza Płatnika i raport (ZeusReport) wysyłany e-mailem
    /// do opiekunów kadr.
    /// </summary>
    public abstract class WorkerZeusCore : IZeusWorker
    {
        protected ContextApp context;
        protected ISession session;
        protected int userId;
        protected PlatnikClass platnikClass;
        private readonly List<ZeusReport> raport = new List<ZeusReport>();

        public abstract ZeusWorkerType ZeusWorkerType { get; }

        public Logger Logger { get; private set; }

        /// <summary>
        /// Czy pytać użytkownika przed zamknięciem uruchomionego Płatnika.
        /// </summary>
        public bool RunPlatnikQuestion { get; set; } = true;

        public event Action<string> WorkerEvent;

        public virtual void Init(ContextApp context)
        {
            this.context = context;
            session = context.DbSession;
            userId = context.LoginUser.ID;
            string dir = Path.Combine(MobConstants.PROGRAM_DATA_DIR, "worker_logs");
            Directory.CreateDirectory(dir);
            Logger = new Logger(dir, $"zeus_{ZeusWorkerType}_{DateTime.Today:dd_MM_yyyy}.txt");
        }

        public virtual void DoWork(object args)
        {
            raport.Clear();
            platnikClass = new PlatnikClass(session);
            AddEvent($"Moduł ZeUS: {ZeusWorkerType}");
        }

        protected void AddEvent(string msg)
        {
            Logger.Info(msg);
            WorkerEvent?.Invoke(msg);
        }

        protected void AddReportItem(bool success, string email, string platnikNazwa, string zestawNazwa, string msg)
        {
            var item = new ZeusReport
            {
                Success = success,
                EmailAdress = email ?? string.Empty,
                PlatnikNazwa = platnikNazwa,
                ZestawNazwa = zestawNazwa,
                Message = msg,
                ZeusWorkerType = ZeusWorkerType
            };
            using (var transaction = session.BeginTransaction())
            {
                session.Save(item);
                transaction.Commit();
            }
            raport.Add(item);
        }

        /// <summary>
        /// Jeden e-mail na adres opiekuna; błąd wysyłki trafia do logu.
        /// </summary>
        protected void SendReportMail()
        {
            foreach (var grupa in raport.Where(x => !string.IsNullOrEmpty(x.EmailAdress)).GroupBy(x => x.EmailAdress))
            {
                try
                {
                    new ZeusRaportMail(context).SendMsg($"ZeUS - {ZeusWorkerType}", grupa.Key, grupa.ToList());
                }
                catch (Exception e)
                {
                    Logger.Error("SendReportMail", e);
                }
            }
        }
    }
}
