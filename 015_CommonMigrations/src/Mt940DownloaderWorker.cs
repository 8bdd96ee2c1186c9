/*
 * Downloads MT940 bank statements for each customer with MT940 enabled and auto-download switched
 * on, imports them into the FK program when the schedule asks for it, and emails the collected
 * reports. DoWork runs the shared setup first: it reads the default schedule from configuration,
 * logs into FK once and creates the download wrapper and one importer shared by all customers. For
 * each customer whose own or default schedule passes CanExecute, DownloadOne fetches every
 * auto-download account and passes non-empty results to ImportToFk, which switches the FK company
 * before importing. Report lines from all customers are gathered through AddReport and sent once,
 * at the end, by SendReport.
 */
using Common.Core.Events;
using Common.Enums;
using Common.Functions;
using Common.Migrations.Helpers;
using Common.Migrations.Items;
using Common.SimpleLogger;
using Meltalix.Business;
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Meltalix.Business.Worker;
using Meltalix.DB;
using Meltalix.DB.Model;
using Common.FK.Core;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Common.FK.Items;
using Meltalix.Mailing;

namespace Common.Migrations
{
    public class Mt940DownloaderWorker : WorkerCore, IWorker
    {
        #region fields
        /// <summary>
        /// Created in DoWork and reused for every customer and account in the run.
        /// </summary>
        private Mt940Wrapper mt940Wrapper;
        private Harmonogram defaultHarmonogram;
        /// <summary>
        /// Logged in once per run in DoWork. ImportToFk reuses it and switches its company per
        /// account.
        /// </summary>
        private IProgramFKClass programFK;
        #endregion

        #region methods        

        /// <summary>
        /// Setup failures (missing default schedule, FK login) propagate out of this method.
        /// Failures for a single customer are caught inside DownloadOne, so the remaining customers
        /// still run.
        /// </summary>
        public override WorkerResult DoWork()
        {
            var result = new WorkerResult();

            base.DoWork();

            // A missing setting yields the fallback 0, which the next line turns into an exception
            // before any download starts.
            var def_harmonogram = ConfiguractionWrapper.GetConfigValue<int>(KonfiguracjaField.Def_Mt940_Harmonogram, context.DbSession,0);
            if(def_harmonogram == 0) throw new Exception("Brak dokyślnego harmonogramu");
            // The stored FK password is decrypted only at login.
            programFK = LoginFkCore.LoginUserPass(workerData.UserFk, Converters.Decrypt(workerData.PassFk), context);
            defaultHarmonogram = context.DbSession.Get<Harmonogram>(def_harmonogram); 
            Log.Info("Domyślny harmonogram " + defaultHarmonogram.Nazwa);

            mt940Wrapper = new Mt940Wrapper(context);
         
            // All customers are loaded and then filtered in memory, so only those with both MT940
            // flags set are processed.
            var kontrahenci = DataLoaders.LoadKontrahenci(context.DbSession).Where(a => a.Mt940Enable && a.Mt940AutoDownload).ToList();
            Log.Info($"Ilość klientów do pobrania {kontrahenci.Count}");
                         
            // One importer serves every customer, and its progress messages go straight to the
            // log.
            Mt940ImportToFkWrapper mt940Importer = new Mt940ImportToFkWrapper(context);
            mt940Importer.ProgressEvent += Wrapper_ProgressEvent;

            // Filled by CanExecute and used as the look-back window in days for the download
            // range.
            int daysBefore;
            foreach (var item in kontrahenci)
            {
                // A schedule assigned to the customer takes precedence over the configured
                // default.
                var harmonogram = item.Mt940Harmonogram ?? defaultHarmonogram;

                if (CanExecute(harmonogram, item, out daysBefore))
                {
                    Log.Info("Pobieranie wyciągów klienta " + item.PritenoLogin + ", harmonogram: " + harmonogram.Nazwa);
                    DownloadOne(item, harmonogram, mt940Importer, daysBefore);
                }
            }

            // Success is set even when some customers failed, because DownloadOne catches their
            // exceptions and its return value is ignored here.
            result.Success = true;

            // Runs after the loop, so each user gets a single mail that covers the whole run.
            SendReport();

            return result;
        }

        private void Wrapper_ProgressEvent(ProgressDialogEvent e)
        {
            Log.Info(e.Message);
        }

        /// <summary>
        /// Returns true after all accounts have been processed, and false on the first exception.
        /// Accounts after the failing one are skipped, and no last-execute entry is recorded for
        /// that customer.
        /// </summary>
        private bool DownloadOne(Kontrahenci k,Harmonogram h, Mt940ImportToFkWrapper mt940Importer, int daysBefore)
        {
            try
            {
                var konta = k.KontaMt940.ToList();                
                // With daysBefore 3 on the 10th, dt_from is the 7th at midnight and dt_to is built
                // from the 9th via EndDay, so today's transactions are not requested.
                DateTime dt_to = CustomDateTime.EndDay(DateTime.Today.AddDays(-1));
                DateTime dt_from = DateTime.Today.AddDays(-1 * daysBefore).Date;

                foreach (var konto in konta.Where(a=>a.AutoDownload))
                {
                    // The consent expiry is refreshed before the check below, so the comparison
                    // uses the current value.
                    mt940Wrapper.AktualizujDatyWaznosciKonta(konto);

                    // An expired consent is reported and the account is skipped without
                    // downloading. The other accounts still run.
                    if (konto.DataWaznosciZgod < DateTime.Now)
                    {
                        var message = $"Zgoda konta {konto.NrKonta} wygasła {Converters.DateToString(konto.DataWaznosciZgod)}";
                        AddReport(konto.Klient.Users, konto.Klient, message);
                        Log.Error(message);
                        continue;
                    }

                    var wyciagi = mt940Wrapper.PobierzZMt940(dt_from, dt_to, konto);

                    // Import happens only when the schedule enables it and at least one
                    // transaction was downloaded.
                    if (h.ImportToFk && wyciagi.Count > 0)
                    {
                        ImportToFk(mt940Importer, wyciagi, konto);
                    }
                   
                    // Reports the count of downloaded transactions, whether or not ImportToFk
                    // succeeded.
                    var message_info = $"{konto.NrKonta} => Pobrano {wyciagi.Count} transakcji z zakresu: {Converters.DateToString(dt_from)} - {Converters.DateToString(dt_to)}";
                    AddReport(k.Users, k, message_info);
                    Log.Info(message_info);
                }

                // Reached only when every account was either downloaded or skipped for expired
                // consent.
                AddLastWorkerExecute(k, true);        
                
                return true;
            }
            catch (Exception e)
            {
                Log.Error("Błąd u klienta "+k.PritenoLogin,e);
                AddReport(k.Users, k, "Błąd pobierania danych w firmie " + k.PritenoLogin);
                return false;
            }
        }

        /// <summary>
        /// Returns early when the company switch fails or the account has no KB report in FK. In
        /// those cases nothing is imported and no import report is added, though the caller still
        /// reports the download count.
        /// </summary>
        private void ImportToFk(Mt940ImportToFkWrapper mt940Importer, List<Mt940Item> items, KontoMt940 k)
        {            
            if(!programFK.ZmienFirme(new Meltalix.Data.Items.ZmienFirmeParam(k.Klient.PritenoLogin,true)))
            {
                Log.Error("Błąd logowania do klienta "+k.Klient.PritenoLogin,programFK.Error);
                return;
            }

            var raporty_kb = programFK.GetRaportyKB(k.NrKonta);  
            
            // The log message speaks of one report, but the code only rejects an empty list and
            // passes every report found on to the import.
            if(raporty_kb.Count == 0)
            {
                Log.Error("W programie FK musi być jeden raport do danego konta");
                return;
            }

            // A null or empty customer symbol falls back to "KP" or "KW".
            ImportMt940ParamsItem item_import = new ImportMt940ParamsItem()
            {
                ProgramFK = programFK,
                Wyciagi = items.Select(a=> a.WyciagItem).ToList(),
                RaportyKB = raporty_kb,
                KP = !string.IsNullOrEmpty(k.Klient.Mt940DefaultKPSymbol) ? k.Klient.Mt940DefaultKPSymbol : "KP",
                KW = !string.IsNullOrEmpty(k.Klient.Mt940DefaultKWSymbol) ? k.Klient.Mt940DefaultKWSymbol : "KW",
                Klient = k.Klient
            };

            mt940Importer.ImportDocs(null, item_import);

            // The report appends the importer's Messages, joined by newlines, under the item
            // count.
            AddReport(k.Klient.Users, k.Klient, $"Zaimportowano {items.Count} pozycji\nSzczegóły:\n{String.Join("\n",mt940Importer.Messages)}");
        }

        /// <summary>
        /// Does nothing when no report entries were collected. Otherwise it sends one mail per
        /// distinct User, holding all of that user's entries.
        /// </summary>
        private void SendReport()
        {           
            if (reportInfo.Count == 0) return;

            var message_packets = reportInfo.GroupBy(a => a.User).ToList();

            foreach (var p in message_packets)
            {
                try
                {
                    var address_email = p.Key.Email;

                    Mt940ReportMail smtp = new Mt940ReportMail(context);

                    // Each mail goes to the user's address and to a second fixed address.
                    smtp.SendMsg("Meltalix MT940 raport", p.Key.FriendlyName(), p.ToList(),new[] { address_email,"raporty@biuro.example"});

                    Log.Info($"Wysłano raport na mail: {address_email}");
                }
                catch(Exception e)
                {
                    Log.Error("Błąd wysyłania raportu email",e);
                }
            }           
        }
        #endregion
    }
}
