/*
 * Collects a client's scanned files from its purchase and sale folders, turns them into PDF
 * documents and registers each one as a DaneFaktury record. ReadCurrentClient drives the work:
 * GetKlientDocs moves or converts source files into a temp folder, ReadCurrentFolder walks those
 * files in order, and StartReadFile groups pages between separator pages into one merged PDF in
 * the done folder before saving the record. The isMulti flag, passed by reference, and the
 * fileToMerge dictionary carry an open group from one file to the next. Init must run first, and
 * failures are reported through WorkerEvent and ProgressOcrEvent.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Common.Settings;
using Meltalix.DB.Model;
using Meltalix.Logic;
using System.IO;
using Meltalix.DB;
using Common.SimpleLogger;
using Common.Functions;
using DalreFen.Logic.Items;
using DalreFen.Logic.Events;
using System;
using Common.PDF;
using DalreFen.Logic.Property;

namespace DalreFen.Logic.FileMakers
{
    using DaneFaktury = Meltalix.DB.Model.DaneFaktury;

    public class FileMakerCore : IFileMaker
    {
        /// <summary>
        /// Split on '|' by Functions.GetFiles, which runs one directory search per pattern.
        /// </summary>
        protected readonly string files_ext = "*.pdf|*.jpg|*.jpeg|*.tif|*.tiff|*.bmp|*.png";
        /// <summary>
        /// Set by Init to a fresh folder under the system temp path; Tools.IsSkanStartStop works in
        /// it and ClearTmp removes it.
        /// </summary>
        protected string tmpDir = string.Empty;

        protected Kontrahenci kontrahent;
        protected ClientMainPathGenerator clientPathGenerator;
        protected NHibernate.ISession session;

        public event OcrWorkerEventHandler WorkerEvent;
        public event OcrProgressEventHandler ProgressOcrEvent;

        /// <summary>
        /// Must be called before any other member, because the session, the path generator and the
        /// temp folder are all set here. Each call creates a new GUID-named folder.
        /// </summary>
        public virtual void Init(Kontrahenci kontrahent, NHibernate.ISession session)
        {
            this.kontrahent = kontrahent;
            this.session = session;
            this.clientPathGenerator = new ClientMainPathGenerator(kontrahent);
            tmpDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(tmpDir);
        }

        protected void AddWorkerEvent(string msg, string klientName, Exception exc = null)
        {
            var e1 = new OcrWorkerEvent(msg, klientName, exc);
            // With no subscribers the event is dropped.
            WorkerEvent?.Invoke(this, e1);
        }

        protected void AddEvent(string klientName, string msg, int i, int all, Exception exc = null)
        {
            var e1 = new OcrProgressEvent(klientName, i, all, msg) { Exception = exc };
            ProgressOcrEvent?.Invoke(this, e1);
        }
        /// <summary>
        /// Treats the text as a numeric Users id: "42" loads user 42, while empty or non-numeric
        /// text such as "abc" returns null without a query.
        /// </summary>
        protected Users GetOsobaSkanujaca(string s)
        {
            if (string.IsNullOrEmpty(s)) return null;
            if (!int.TryParse(s, out int id)) return null;
            return session.Get<Users>(id);
        }

        public void ClearTmp()
        {
            try
            {
                // Deletes recursively; any failure, such as a missing folder or a file still open,
                // is ignored.
                Directory.Delete(tmpDir, true);
            }
            catch { }
        }
    }

    public class InvoiceFileMaker : FileMakerCore
    {
        /// <summary>
        /// Holds the files of the open page group, keyed by full path. The value is true for
        /// content pages and false for separator pages. It is only used to count content pages for
        /// SKANSTART_2 groups, because the merge takes every key.
        /// </summary>
        private readonly Dictionary<string, bool> fileToMerge = new Dictionary<string, bool>();

        /// <summary>
        /// The marker that opened the current group: SKANSTART waits for SKANSTOP, SKANSTART_2 closes
        /// after two pages.
        /// </summary>
        private DalreFen.Core.TypStrony startTyp;

        /// <summary>
        /// Read from configuration in Init. When false, no page is checked for separators, so each
        /// file becomes its own document.
        /// </summary>
        bool pageSeparator;
        public override void Init(Kontrahenci kontrahent, NHibernate.ISession session)
        {
            base.Init(kontrahent, session);
            pageSeparator = ConfiguractionWrapper.GetConfigValue<bool>(KonfiguracjaField.OcrPageSeparator, session);
        }


        public List<string> GetKlientDocs(ClientPathGenerator gen)
        {
            // Proceeds unless another host holds the client's read lock. It also proceeds when
            // that lock began more than six hours ago, which lets a stale lock be taken over.
            // LockKontrahent in InvoiceOcrWorker writes these lock fields.
            if (!Functions.CzyZczytujeInnyProcess(gen.Kontrahent) || Functions.IsKlientScan(gen.Kontrahent))
            {
                if (!Directory.Exists(gen.DocumentPath))
                {
                    AddWorkerEvent($"Brak katalogu {gen.DocumentPath} dla klienta {gen.Kontrahent.PritenoLogin}", gen.Kontrahent.PritenoLogin);
                    return new List<string>();
                }
                var files = DalreFen.Logic.Functions.GetFiles(gen.DocumentPath, files_ext, SearchOption.TopDirectoryOnly);

                // Source files are moved, not copied, into TmpDirFull, so each processed file
                // leaves the client's document folder.
                Directory.CreateDirectory(gen.TmpDirFull);
                // Shared counter passed to MoveToDest, which puts it into each new name so that
                // files handled within the same second get distinct names.
                int i = 0;
                for (int j = 0; j < files.Length; j++)
                {
                    FileInfo fi = new FileInfo(files[j]);
                    // Locked files are skipped and stay in place for a later run.
                    if (FileFunctions.IsLocked(fi))
                    {
                        AddWorkerEvent("Plik " + fi.FullName + " jest w użyciu przez inny proces", gen.Kontrahent.PritenoLogin);
                        continue;
                    }
                    // A file that cannot be moved or converted is moved to the error folder and
                    // logged as unread by OCR.
                    if (!ScanExt.MoveToDest(files[j], gen.TmpDirFull, ref i))
                    {
                        DalreFen.Logic.Functions.CopyErrorFile(gen.ErrorDirFull,fi,session, $"Błąd rozczytywania pliku przez OCR'a {files[j]}", gen.Kontrahent, Common.Enums.OcrErrorType.NieczytanyOCR);
                        continue;
                    }
                }
                // Lists the temp folder again, so files left there by an earlier run are picked up
                // too; GetFiles returns them sorted.
                files = DalreFen.Logic.Functions.GetFiles(gen.TmpDirFull, files_ext, SearchOption.TopDirectoryOnly);
                if (files.Length > 0)
                    return files.ToList();
            
            }
            else 
                AddWorkerEvent($"Klient {gen.Kontrahent.PritenoLogin} [{gen.Kontrahent.NIP}] zczytuj inny proces - {gen.Kontrahent.OcrHost}", gen.Kontrahent.PritenoLogin);
            
            return new List<string>();
        }

        public void ReadCurrentFolder(List<string> files, ClientPathGenerator gen)
        {
            if (files.Count == 0) return;
            if (gen.IsSale)
                AddWorkerEvent("---Przetwarzanie dokumentów sprzedażowych---", gen.Kontrahent.PritenoLogin);
            // Starts false for each folder, so this flag never carries an open group from the
            // purchase folder into the sale folder.
            bool isMulti = false;
            for (int i = 0; i < files.Count; i++)
            {
                try
                {
                    // An error in one file is reported as a progress event and the loop moves on
                    // to the next file.
                    ReadCurrentFile(files[i], gen, i, files.Count, ref isMulti);
                }
                catch (Exception e)
                {
                    AddEvent(gen.Kontrahent.PritenoLogin, e.Message, i, files.Count, e);
                }
            }
        }

        private void ReadCurrentFile(string f, ClientPathGenerator gen, int i, int all, ref bool isMulti)
        {
            FileInfo fi = new FileInfo(f);
            if (!fi.Exists)
            {
                AddEvent(gen.Kontrahent.PritenoLogin, $"Brak pliku {f}", i, all);
                return;
            }
            if (fi.Length == 0)
            {
                DalreFen.Logic.Functions.CopyErrorFile(gen.ErrorDirFull,fi,session, $"Zerowy rozmiar pliku {fi.FullName}", gen.Kontrahent, Common.Enums.OcrErrorType.NieczytanyOCR);
                AddEvent(gen.Kontrahent.PritenoLogin, $"Plik {fi.FullName} ma zerowy rozmiar", i, all);
                return;
            }
            // Only the extension is checked. A non-PDF file is moved to the error folder and the
            // open-group flag is reset.
            if (!Functions.IsPDFHeader(f, out string err))
            {
                DalreFen.Logic.Functions.CopyErrorFile(gen.ErrorDirFull,fi,session, $"Błąd w pliku: {f}\n{err}", gen.Kontrahent, Common.Enums.OcrErrorType.NieczytanyOCR);
                isMulti = false;
                return;
            }
            AddEvent(gen.Kontrahent.PritenoLogin, $"Dodawanie pliku {fi.FullName} co OCR, {i + 1}/{all}", i, all);
            var df = StartReadFile(fi, gen, ref isMulti);
            if (df != null)
                AddEvent(gen.Kontrahent.PritenoLogin, $"Dodano do kolejki z ID {df.ID}", i, all);
            // A group still open after the last file never reached its closing page. An error row
            // is written, the collected pages are dropped from fileToMerge, and the flag is reset.
            if (isMulti && i == all - 1)
            {
                DalreFen.Logic.Functions.AddDbError(session, "", gen.Kontrahent.ID, "Moduł OCR nie znalazł strony SKANTOP. Sprawdź pliki", Common.Enums.OcrErrorType.BrakSkantop);
                fileToMerge.Clear();
                isMulti = false;
            }
        }

        private DaneFaktury StartReadFile(FileInfo file, ClientPathGenerator gen, ref bool is_multi)
        {
            try
            {
                // The PDF author field is read as the scanning user's id; see GetOsobaSkanujaca.
                var osoba = PdfTools.GetAuthor(file.FullName);
                Users osoba_user = GetOsobaSkanujaca(osoba);
                // With separators off, every file is NULL. It is added as a content page and,
                // while is_multi is false, saved at once as its own document.
                DalreFen.Core.TypStrony typ = pageSeparator ? Tools.IsSkanStartStop(file.FullName, this.tmpDir) : DalreFen.Core.TypStrony.NULL;

                // A start page opens a group and is stored without producing a document. A start
                // page that arrives while a group is open joins the same group and only replaces
                // startTyp.
                if (typ == DalreFen.Core.TypStrony.SKANSTART || typ == DalreFen.Core.TypStrony.SKANSTART_2)
                {
                    is_multi = true;
                    startTyp = typ;
                    fileToMerge.Add(file.FullName, false);
                    return null;
                }
                else
                {
                    // Example: Start, A, B, Stop gives {Start:false, A:true, B:true, Stop:false}.
                    // Start-2, A, B gives {Start-2:false, A:true, B:true}: a group opened by SKANSTART_2
                    // closes once two true pages are collected, without a Stop.
                    fileToMerge.Add(file.FullName, typ != DalreFen.Core.TypStrony.SKANSTOP);
                }
                // Trace for SKANSTART_2: after Start-2 and A the count of true pages is 1, so the
                // group stays open. After B it is 2, so is_multi becomes false and all three files
                // are merged.
                if (is_multi)
                {
                    if (typ == DalreFen.Core.TypStrony.SKANSTOP)
                        is_multi = false;
                    else if (startTyp == DalreFen.Core.TypStrony.SKANSTART_2 && fileToMerge.Count(x => x.Value) == 2) is_multi = false;
                }
                if (is_multi) return null;

                // The output goes to the done folder under the current file's own name.
                var output = Path.Combine(gen.DoneDirFull, file.Name);                    
                // On a name clash, today's date is appended and the extension is forced to .pdf,
                // so scan_1.pdf becomes scan_1_yyyyMMdd.pdf with the current date.
                if (File.Exists(output)) output = Path.Combine(Path.GetDirectoryName(output), $"{Path.GetFileNameWithoutExtension(output)}_{DateTime.Now.ToString("yyyyMMdd")}.pdf");
                // On merge failure fileToMerge is cleared, so those pages are not merged
                // with the next document.
                if (!ScanExt.MergePdfs(gen.DoneDirFull, output, fileToMerge))
                {
                    fileToMerge.Clear();
                    return null;
                }                
                // The record points at the merged output file and carries the path generator's
                // sale flag and the scanning user, which can be null.
                var df = Meltalix.DB.Savers.AddDaneFaktury(session, gen.Kontrahent, output, "", 0, gen.IsSale, DaneFakturyType.Scan, osoba_user);
                fileToMerge.Clear();
                return df;
            }
            catch (Exception e)
            {
                // Reports the error with its stack trace, closes the group flag and returns null,
                // so no queue message is raised for this file.
                AddWorkerEvent($"Dla dokumentu {file} wystąpił błąd: {e.Message}\n{e.StackTrace}", gen.Kontrahent.PritenoLogin, e);
                is_multi = false;
                return null;
            }
        }


        /// <summary>
        /// Purchase documents are always read first; the sale folder is read only when the client
        /// has ScanSale set.
        /// </summary>
        public void ReadCurrentClient()
        {
            var files = GetKlientDocs(clientPathGenerator.ZakupPath);
            ReadCurrentFolder(files, clientPathGenerator.ZakupPath);
            if (!kontrahent.ScanSale)
                return;
            files = GetKlientDocs(clientPathGenerator.SprzedazPath);
            ReadCurrentFolder(files, clientPathGenerator.SprzedazPath);
        }

    }
}
