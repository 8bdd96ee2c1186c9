using Common.Enums;
using Common.Settings;
using Common.SimpleLogger;
using FluentScheduler;
using Meltalix.App;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.IO;
using System.ServiceProcess;
using static Common.SimpleLogger.LogFile;

namespace SpyService
{
    /// <summary>
    /// Usługa Windows uruchamiająca cykliczne zadanie OCR:
    /// - OnStart() - start usługi
    /// - OnStop() - zatrzymanie usługi
    /// 
    /// Klasa Program.cs służy do instalacji określonej klasy (w naszym przypadku MainService). 
    /// Poprzez ServiceBase.Run i określenie klasy (która dziedziczy po klasie ServiceBase) możemy ręcznie (z palca, poprzez komendę) stworzyć 
    /// w systemie usługę uruchamianą w podanym kontekście.
    /// </summary>
    public class MainService : ServiceBase
    {
        /// <summary>
        /// Loaded in the constructor before InitializeComponent, so settings exist before the
        /// service starts.
        /// </summary>
        private readonly ApplicationSettings settings;
        private static string service_path = string.Empty;

        public MainService()
        {
            settings = new ApplicationSettings(MobConstants.PROGRAM_DATA_DIR);
            settings.Load();
            InitializeComponent();
            service_path = AppDomain.CurrentDomain.BaseDirectory;
            // The logger writes under the executable folder, so logs stay beside the service
            // regardless of the working directory.
            Common.SimpleLogger.LogFile.LOGS_DIR = Path.Combine(service_path, "logs");
        }

        /// <summary>
        /// Clients still being read must be unlocked on system shutdown as well as on a normal
        /// stop, or they stay marked as reading.
        /// </summary>
        protected override void OnShutdown()
        {
            StopOCR();
            base.OnShutdown();
            LogFile.AddLog2("--- ZATRZYMANO USŁUGĘ ---");
        }

        /// <summary>
        /// Lets the service run in a console or debugger by calling OnStart without the service
        /// control manager.
        /// </summary>
        public void OnDebug() => OnStart(null);

        private static void ListenForStart()
        {
            JobManager.JobStart += (info) =>
            {
                LogFile.AddLog2($"{info.Name}: uruchomiono");
            };
        }

        private static void ListenForEnd()
        {
            JobManager.JobEnd += (info) =>
            {
                // Duration is logged only for runs longer than one second, so quiet minutes
                // produce one short line.
                LogFile.AddLog2((info.Duration > TimeSpan.FromSeconds(1)) ? $"{info.Name}: zakończono, czas działania: ({info.Duration})" : $"{info.Name}: zakończono");
            };
        }

        private static void ListenForException()
        {
            JobManager.JobException += (info) =>
            {
                // Exceptions thrown by a job arrive here rather than inside OnStart, so a failing
                // run never stops the service.
                LogFile.AddLogEx(info.Exception, info.Name ?? "");
            };
        }

        #region Startowanie i Stopowanie usługi

        protected override void OnStart(string[] args)
        {
            try
            {
                // The log folder is created first so later start-up errors can be written to it.
                Directory.CreateDirectory(Path.Combine(service_path, "logs"));
                FirmaConfig.LoadFirmConfiguration();
                Constants.SpyServiceSetting = new SpyServiceSetting(MobConstants.PROGRAM_DATA_DIR);
                Constants.SpyServiceSetting.Load();

                // Handlers are attached before JobManager.Initialize so the first run's start, end
                // and errors are already logged.
                ListenForStart();
                ListenForEnd();
                ListenForException();
                JobManager.Initialize(new MyRegistry());
                LogFile.AddLog2("Usługa została uruchomiona >>>");
            }
            catch (Exception ex)
            {
                // Errors are only logged; the service still reports as started even if no jobs
                // were scheduled.
                LogFile.AddLog2(ex.Message);
            }
        }

        protected override void OnStop()
        {
            LogFile.AddLog2("Usuługa została zatrzymana");
            StopOCR();
        }

        /// <summary>
        /// Ustawia pole czy odczytuje na false
        /// </summary>
        private void StopOCR()
        {
            try
            {
                // With no client being read there is nothing to unlock, so no database session is
                // opened.
                if (DalreFen.Logic.Functions.ActualReadKlients.Count == 0)
                    return;

                using (ISession session = DbCore.GetCurrentSession())
                {
                    using (ITransaction transaction = session.BeginTransaction())
                    {
                        // Clears the Zczytuje flag for every client still listed, in one
                        // transaction; any error is swallowed so stopping always completes.
                        foreach (int klientId in DalreFen.Logic.Functions.ActualReadKlients)
                        {
                            Kontrahenci k = session.Get<Kontrahenci>(klientId);
                            k.Zczytuje = false;
                            session.Update(k);
                        }
                        transaction.Commit();
                    }
                }
            }
            catch
            {
            }
        }

        #endregion

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.CanPauseAndContinue = true;
            this.ServiceName = "SpyService";
        }
        #endregion
    }
}
