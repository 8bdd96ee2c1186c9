using Common.Enums;
using Common.SimpleLogger;
using FluentScheduler;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Logic;
using NHibernate;
using NHibernate.Criterion;
using DalreFen.Logic.Items;
using DalreFen.Logic.Readers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static Common.SimpleLogger.LogFile;

namespace SpyService
{
    public class OcrJob2 : IJob
    {
        public void Execute()
        {
            RunByConfig();
        }

        /// <summary>
        /// Visits each configured company database in turn; a failure in one is logged and the loop
        /// moves on.
        /// </summary>
        public void RunByConfig()
        {
            Constants.WORKING = true;
            var context = new ContextApp(null);
            LogFile.AddLog2("Serwis OCR został uruchomiony");
            LogFile.AddLog2("Plik konfiguracyjny: " + MobConstants.PROGRAM_DATA_DIR);
            var settings = Common.Settings.ApplicationSettings.GetConnectionItems(context.Settings.Settings);
            LogFile.AddLog2("Ilość konfiguracji: " + settings.Count);

            foreach (var set in settings)
            {
                try
                {
                    context.InitDbSession(set);
                    LogFile.AddLog2("Połączono z bazą danych [" + set.Nazwa + "]");

                    // If the setting is missing, the OCR module counts as switched on.
                    if (!ConfiguractionWrapper.GetConfigValue<bool>(KonfiguracjaField.ModulOCRAktywny, context.DbSession, true))
                    {
                        LogFile.AddLog2("W konfiguracji [" + set.Nazwa + "] moduł OCR jest wyłączony");
                        continue;
                    }                     
                    StartTime(context.DbSession);
                    // The database is closed only after all of its clients are processed, because
                    // StartTime waits for the parallel work.
                    context.CloseDb();
                }
                catch (Exception ex)
                {
                    AddLogEx(ex, "[RunByConfig]");
                }
            }

            Constants.WORKING = false;
        }

        private void StartTime(ISession session)
        {
            LogFile.AddLog2("Serwis OCR rozpoczął działanie>>>>");
            // Documents are gathered first, one after another, on the shared session; only the
            // reading step runs in parallel.
            var klienci = DataLoaders.LoadKontrahenci(session, true, false, default(TypPodmiotuDB));
            var zbiorZbiorFaktur = new Dictionary<int, ClientOcrDocs>();
            foreach (var klient in klienci)
            {
                var rFaktury = new ReadFaktury(session, klient);
                var path = new ClientMainPathGenerator(klient);
                var lista = rFaktury.GetKlientDocs(path.ZakupPath);
                // Clients with no unread documents get no entry, so they start no worker.
                if (lista.Count > 0)
                    zbiorZbiorFaktur.Add(klient.ID, new ClientOcrDocs { DocZakup = lista });

                if (klient.ScanSale)
                {
                    lista = rFaktury.GetKlientDocs(path.SprzedazPath);
                    if (lista.Count > 0)
                    {
                        // A client can appear with purchase documents, sales documents or both,
                        // keyed by client ID.
                        if (zbiorZbiorFaktur.ContainsKey(klient.ID))
                            zbiorZbiorFaktur[klient.ID].DocSprzedaz = lista;
                        else
                            zbiorZbiorFaktur.Add(klient.ID, new ClientOcrDocs { DocSprzedaz = lista });
                    }
                }
            }

            // Defaults to one worker, so reading runs one client at a time unless configured
            // otherwise.
            int procNum = ConfiguractionWrapper.GetConfigValue<int>(KonfiguracjaField.LiczbaWatkowWorkera, session, 1);
            LogFile.AddLog2($"Liczba równoległych procesów: {procNum}, ilość procesów do uruchomienia: {zbiorZbiorFaktur.Count}");
                        
            // Blocks until every client finishes; each worker opens its own session rather than
            // sharing this one.
            Parallel.ForEach(
                zbiorZbiorFaktur,
                new ParallelOptions() { MaxDegreeOfParallelism = procNum },
                (item)
                => {
                    OcrClientWork work = new OcrClientWork();
                    work.Work(item.Key, item.Value);
                });

            LogFile.AddLog2("Serwis OCR zakończył działanie<<<<"); 
        }
    }
}
