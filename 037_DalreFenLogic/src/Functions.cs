/*
 * Static helpers for scanning and OCR: listing source files, moving bad files to an error folder
 * and recording them in ErrorsLog, and reading a client's OCR lock fields to decide whether this
 * host may read it. ActualReadKlients is process-wide state that InvoiceOcrWorker.LockKontrahent
 * fills.
 */
using Common.Enums;
using Common.Functions;
using Common.SimpleLogger;
using Meltalix.DB.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NHibernate;
using Meltalix.DB;

namespace DalreFen.Logic
{
    public static class Functions
    {
        /// <summary>
        /// Ids of clients this process has locked. The list is static, so every caller in the
        /// process shares it.
        /// </summary>
        private static List<int> actual_read_klient = new List<int>();
        public static List<int> ActualReadKlients { get => actual_read_klient; set => actual_read_klient = value; }

        public static string LOGS_DIR => AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Moves, rather than copies, the file into dir_err under its own name, then records the
        /// error. If the move fails, for example because a file of that name is already there, only
        /// a log line is written and no ErrorsLog row is added.
        /// </summary>
        public static void CopyErrorFile(string dir_err, FileInfo fi, ISession session,string error_text, Kontrahenci knt, OcrErrorType type)
        {
            try
            {
                Directory.CreateDirectory(dir_err);
                var file_new = Path.Combine(dir_err, Path.GetFileName(fi.Name));
                fi.MoveTo(file_new);
                AddDbError(session, file_new, knt.ID, error_text, type);
            }
            catch (Exception ex)
            {
                LogFile.AddLog($"{ex.Message} : file:{fi.FullName} - [CopyErrorFile]");
            }
        }

        public static void AddDbError(ISession session,string file_new,int id_knt,string error_text, OcrErrorType type)
        {
            try
            {
                // An existing unchecked entry with the same type and path suppresses a duplicate.
                // Any failure here or in the save is swallowed.
                if (session.Query<ErrorsLog>().Any(w => w.Type == (int)type && file_new == w.FilePath && !w.IsCheck))
                {
                    return;
                }
                using var trans = session.BeginTransaction();
                var knt = session.Get<Kontrahenci>(id_knt);
                var err = new ErrorsLog
                {
                    ErrorDate = DateTime.Now,
                    FilePath = file_new,
                    Kontrahenci = knt,
                    Message = error_text,
                    Type = (int)type,

                };
                session.Save(err);
                trans.Commit();
            }
            catch { }
        }

        public static bool CzyZczytujeInnyProcess(this Kontrahenci k)
        {
            // Returns true only when the client is flagged as being read and the recorded host is
            // another machine; a lock held by this host counts as free.
            if (!k.Zczytuje) return false;
            if (k.OcrHost == Common.Functions.Tools.HostName()) return false;
            return true;   
        }
        public static bool IsKlientScan(this Kontrahenci k)
        {
            if (!k.OcrBegin.HasValue) return false;
            // For example, an OcrBegin seven hours ago gives 7 > 6, which is true; five hours ago
            // gives false; a missing OcrBegin also gives false.
            return (DateTime.Now - k.OcrBegin.Value).TotalHours > 6;
                    
        }

        public static string[] GetFiles(string sourceFolder, string filter, System.IO.SearchOption searchOption)
        {
            ArrayList alFiles = new ArrayList();
            // Runs one search per '|'-separated pattern, and the combined list is then sorted with
            // NumericComparer.
            foreach (string fileFilter in filter.Split('|'))
            {
                alFiles.AddRange(Directory.GetFiles(sourceFolder, fileFilter, searchOption));
            }
            string[] result = (string[])alFiles.ToArray(typeof(string));
            Array.Sort(result, new NumericComparer());
            return result;
        }

        /// <summary>
        /// metoda sprawdza, czy plik ma rozszerzenie pdf
        /// </summary>
        public static bool IsPDFHeader(string fileName, out string error)
        {
            FileInfo fi = new FileInfo(fileName);
            if (!fi.Extension.ToLower().Equals(".pdf"))
            {
                error = "Plik nie jest w formacie PDF";
                return false;
            }
            error = string.Empty;
            return true;
        }
    }
}
