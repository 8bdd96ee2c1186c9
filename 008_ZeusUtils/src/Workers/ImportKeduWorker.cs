/*
 * Imports KEDU files from watch folders and turns pending entries into Płatnik sets. DoWork
 * gathers files from each active contractor's KeduFolder and from the configured keduPath.
 * ReadOneFile then matches each file to a KlientPlatnik by payer NIP, moves it into keduPath\Tmp
 * and records a PlikKedu with status Odczytany. CreateZestawy then takes every Odczytany entry,
 * marks those whose file is gone as BladWczytania, imports the rest through one PlatnikAutomat,
 * sets them to Oczekujacy and sends the report mail. Init must run first so keduPath is set.
 */
using Common.Enums;
using Common.Functions;
using Meltalix.Business;
using Meltalix.Business.Kedu;
using Meltalix.DB;
using Meltalix.DB.Model;
using Zeus.Utils.UI.EmailPattern;
using NHibernate;
using Platnik.DB.Entities;
using Zeus.Logic;
using Zeus.Logic.Items;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Zeus.Utils.Workers
{
    public class ImportKeduWorker : WorkerZeusCore
    {
        public override ZeusWorkerType ZeusWorkerType => ZeusWorkerType.Import;

        /// <summary>
        /// Root watch folder read in Init. It is both scanned and used as the parent of the Tmp
        /// folder, so it must name an existing directory when DoWork runs.
        /// </summary>
        private string keduPath = string.Empty;

        /// <summary>
        /// Each pattern is a separate GetFiles call per folder, so KeduFiles merges the results and
        /// removes duplicates.
        /// </summary>
        private readonly List<string> extKedu = new List<string>() { "*.xml", "*.kdu" };

        /// <summary>
        /// Must be set before CreateOneZestaw runs, which reads AktulizacjaPlatnika from it.
        /// </summary>
        public ImportKeduOptions ImportOptions { get; set; }

        public override void Init(ContextApp context)
        {
            base.Init(context);
            keduPath = Meltalix.DB.ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.ImportWatchFolderKedu, context.DbSession, null);
        }

        public override void DoWork(object args)
        {
            base.DoWork(args);
            // Called outside the try blocks, so an exception from a directory scan ends DoWork
            // before any file is read.
            var lists = KeduFiles();
            if (lists.Count == 0) AddEvent("Brak plików w katalogu");
            else
            {
                AddEvent($"Ilość plików do importu {lists.Count}");
                foreach (var f in lists)
                {
                    try
                    {
                        // ReadOneFile catches its own exceptions and returns null, so this catch
                        // only sees what escapes it.
                        ReadOneFile(f);
                    }
                    catch (Exception e)
                    {
                        Logger.Error("DoWork", e);
                        AddEvent("BŁĄD: " + e.Message);
                    }
                }
            }
            // Waits two seconds after the file loop. CreateZestawy runs even when no files were
            // found, so entries left at Odczytany by earlier runs are still processed.
            Thread.Sleep(2000);
            CreateZestawy();
            AddEvent("Moduł zakończył działanie");
        }

        private List<string> KeduFiles()
        {
            // Only active contractors are scanned, and those with an empty or missing folder are
            // skipped.
            var kreds = session.Query<Kontrahenci>().Where(x => x.Aktywny).ToList();
            var list = new List<string>();
            foreach (var kred in kreds)
            {
                if (!string.IsNullOrEmpty(kred.KeduFolder) && Directory.Exists(kred.KeduFolder))
                {
                    foreach (var ext in this.extKedu)
                    {
                        list.AddRange(Directory.GetFiles(kred.KeduFolder, ext));
                    }
                }
            }
            foreach (var ext in this.extKedu)
                list.AddRange(Directory.GetFiles(this.keduPath, ext));
            // Distinct compares exact path strings. A file reached through two equal folder paths,
            // such as a KeduFolder equal to keduPath, is kept once.
            return list.Distinct().ToList();
        }

        /// <summary>
        /// Metoda odczytuje plik KEDU i szuka klienta o podanym w pliku NIPie w bazie danych.
        /// Jezeli go znajdzie, to przenosi plik do katalogu tymczasowego importu i tworzy wpis w klasie PlikKedu.
        /// zwracany jest zaimportowany obiekt PlikKedu lub null w przypadku bledu
        /// </summary>
        /// <param name="f">Plik do przetworzenia</param>
        /// <returns></returns>
        public PlikKedu ReadOneFile(string f)
        {
            try
            {
                var reader = new KeduReader(f);
                reader.Read();
                // If several clients share the NIP, the first one returned is used.
                var klient = session.Query<KlientPlatnik>().FirstOrDefault(a => a.NIP == reader.NIPPlatnika);
                if (klient == null)
                    throw new Exception("Brak klienta z NIP " + reader.NIPPlatnika);
                // Both checks come before the move, so a rejected file stays in its watch folder
                // and is read again on the next run.
                if (klient.Klient.ZeusEnable == false)
                    throw new Exception("Moduł ZEUS wyłączony u klienta " + klient.Klient.Nazwa);

                var path = CopyFile(f, reader.NIPPlatnika);
                // CopyFile has already written its own event on failure, so this returns null
                // without another one.
                if (string.IsNullOrEmpty(path)) return null;
                AddEvent("Dodano plik KEDU dla klienta " + klient.PlatnikSkrot);
                return AddToDb(klient, path, reader.Okres, reader.Numer, KeduStatusDb.Odczytany);
            }
            catch (Exception e)
            {
                Logger.Error("ReadOneFile", e);
                AddEvent("Błąd wczytywania pliku " + e.Message);
            }
            return null;
        }

        private string CopyFile(string file, string nip)
        {
            try
            {
                string newFileDir = Path.Combine(keduPath, "Tmp");
                Directory.CreateDirectory(newFileDir);
                // The name is "<guid>_<nip>.xml" even for .kdu sources. The GUID keeps names
                // unique when one NIP sends several files.
                string newFile = Path.Combine(newFileDir, $"{Guid.NewGuid()}_{nip}.xml");
                // A move rather than a copy, so the file leaves the watch folder and is not
                // scanned again.
                File.Move(file, newFile);
                return newFile;
            }
            catch (Exception ex)
            {
                AddEvent("Błąd przenoszenia pliku " + file + " - " + ex.Message + " ");
                return string.Empty;
            }
        }

        private PlikKedu AddToDb(Meltalix.DB.Model.KlientPlatnik klient, string sciezkaPliku, string okres, string numer, KeduStatusDb keduStatus)
        {
            using (var transaction = session.BeginTransaction())
            {
                // Matches by client, period and number. Re-reading the same declaration reuses the
                // row and overwrites only its date, status and file path.
                var pk = session.Query<PlikKedu>().FirstOrDefault(z => z.Klient.ID == klient.ID
                    && z.Okres == okres
                    && z.Numer == numer);

                if (pk == null)
                {
                    pk = new PlikKedu();
                    pk.Klient = klient;
                    pk.Okres = okres;
                    pk.Numer = numer;
                }

                var pk3 = pk;
                pk3.DataDodania = DateTime.Now;
                pk3.KeduStatus = keduStatus;
                pk3.SciezkaPliku = sciezkaPliku;
                // SaveOrUpdate inserts a new row or updates the found one inside the same
                // transaction.
                session.SaveOrUpdate(pk);
                transaction.Commit();
                return pk;
            }
        }

        public void CreateZestawy()
        {
            var listaOczekujacych = session.Query<PlikKedu>()
                .Where(z => z.KeduStatus == KeduStatusDb.Odczytany).ToList();

            // With nothing pending, the method returns before the automaton starts and before any
            // report mail is sent.
            if (listaOczekujacych.Count == 0) return;
            // Entries whose file is missing are committed as BladWczytania and dropped from the
            // list.
            listaOczekujacych = CheckFileExist(listaOczekujacych);

            AddEvent($"Ilośc plików do wprowadzenia do Płatnika: {listaOczekujacych.Count}");
            PlatnikAutomat platnikAutomat = new PlatnikAutomat(this.session, this.userId, this);
            platnikAutomat.RunPlatnik(RunPlatnikQuestion);
            // The status changes only after a successful import in CreateOneZestaw. An entry whose
            // import throws therefore stays Odczytany and is retried on a later run.
            foreach (var pk in listaOczekujacych)
            {
                try
                {
                    platnikAutomat.RunPlatnikIfNotExist();
                    AddEvent("Tworzenie zestawu płatnika " + pk.Klient.PlatnikSkrot);
                    CreateOneZestaw(pk, platnikAutomat);
                    AddEvent("Zaimportowano zestaw " + pk.NazwaZestawuPlatnik + " klienta " + pk.Klient.PlatnikSkrot);
                }
                catch (Exception e)
                {
                    Logger.Error("CreateZestawy", e);
                    AddEvent("Błąd przy tworzeniu zestwu z pliku " + pk.SciezkaPliku + " u klineta " + pk.Klient.PlatnikSkrot + " - " + e.Message);
                }
            }
            platnikAutomat.ClosePlatnik();
            this.SendReportMail();
        }
        
        /// <summary>
        /// Marks every entry whose file path no longer exists as BladWczytania in one transaction.
        /// It returns only the entries still at Odczytany.
        /// </summary>
        private List<PlikKedu> CheckFileExist(List<PlikKedu> list)
        {
            using (var transaction = session.BeginTransaction())
            {
                foreach(var v in list)
                {
                    if (!File.Exists(v.SciezkaPliku))
                    {

                        v.KeduStatus = KeduStatusDb.BladWczytania;
                        session.Update(v);
                    }
                }
                transaction.Commit();
            }
            return list.Where(x => x.KeduStatus == KeduStatusDb.Odczytany).ToList();
        }

        public void CreateOneZestaw(PlikKedu pk, PlatnikAutomat pa)
        {
            // Okres is stored as yyyyMM, for example "202403". Its FriendlyName is both passed to
            // ImportFile and stored uppercased as the set name.
            var okres = new Common.Functions.Types.OkresType(pk.Okres, "yyyyMM");

            // Falls back to an empty address when the client has no OpiekunKadry.
            string emailOpiekunKadry = pk.Klient.Klient.OpiekunKadry != null ? pk.Klient.Klient.OpiekunKadry.Email : string.Empty;

            if (File.Exists(pk.SciezkaPliku))
            {
                AddEvent("Dodanie zestaw klienta " + pk.Klient.PlatnikSkrot);
                int zestawID = pa.ImportFile(okres.FriendlyName, pk.Klient, pk.SciezkaPliku, ImportOptions.AktulizacjaPlatnika);
                var errors = platnikClass.GetWeryfList(zestawID);
                // The entry becomes Oczekujacy even when verification errors exist. Errors only
                // turn the report item into a failure.
                using (var transaction = session.BeginTransaction())
                {
                    pk.ZestawPlatnikId = zestawID;
                    pk.KeduStatus = KeduStatusDb.Oczekujacy;
                    pk.NazwaZestawuPlatnik = okres.FriendlyName.ToUpper();
                    session.Update(pk);
                    transaction.Commit();
                }
                if (errors.Count > 0)
                {
                    AddReportItem(false, emailOpiekunKadry, pk.Klient.PlatnikSkrot, "", $"Błędy weryfikacji zestawu: { PlatnikErrorsList.GetErrorsMsg(errors)}");
                    return;
                }
                AddReportItem(true, emailOpiekunKadry, pk.Klient.PlatnikSkrot, "", $"Zaimportowano zestaw {pk.NazwaZestawuPlatnik} klienta {pk.Klient.PlatnikSkrot}");
            }
            else
            {
                // This branch does not change the status, so the entry stays Odczytany.
                AddReportItem(false, emailOpiekunKadry, pk.Klient.PlatnikSkrot, "", $"Brak pliku {pk.SciezkaPliku} klienta {pk.Klient.PlatnikSkrot}");
                AddEvent("Brak pliku " + pk.SciezkaPliku);
            }
        }


    }
}
