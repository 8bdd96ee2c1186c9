/*
 * Gathers one client's JPK XML files for a given period into JpkItems. The folder is the
 * configured JPK folder plus the client's login subfolder, and the client is found by
 * PritenoLogin; any missing piece throws. Each file created after dataOd is imported and
 * registered in the database once, by path. For the requested month, every correction is kept, but
 * of the other files only the newest by DataUtworzeniaPliku is kept. A failure inside the per-file
 * loop is swallowed, so that file is simply skipped.
 */
using Meltalix.Business.JPKV7;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace Common.Analizer
{
    public class JpkLoader
    {
        readonly ISession session;
        public List<JpkItem> JpkItems { get; private set; }
        public JpkLoader(ISession session)
        {
            this.session = session;
            JpkItems = new List<JpkItem>();
        }
        /// <summary>
        /// Only the month and year of okres are used.
        /// </summary>
        public void Load(string loginFK, DateTime dataOd, DateTime okres)
        {
            var dir = ConfiguractionWrapper.GetConfigValue<string>(Common.Enums.KonfiguracjaField.JpkFolder, session, null);
            if (string.IsNullOrEmpty(dir))
                throw new Exception("Brak katalogu JPK");
            if (!Directory.Exists(dir))
                throw new Exception("Brak katalogu " + dir);
            var dirKlient = Path.Combine(dir, loginFK);
            if (!Directory.Exists(dirKlient))
                throw new Exception("Brak katalogu klienta " + dirKlient);
            DirectoryInfo di = new DirectoryInfo(dirKlient);
            // Filters on file-system creation time, not on the period inside the file; a file
            // created exactly at dataOd is excluded.
            var files = di.GetFiles("*.xml").Where(x => x.CreationTime > dataOd).ToArray();
            Kontrahenci klient = session.Query<Kontrahenci>().Where(z => z.PritenoLogin == loginFK).FirstOrDefault();
            if (klient == null)
                throw new Exception("Brak klienta z login FK " + loginFK);
            JpkItem choice = null;
            foreach (var file in files)
            {
                try
                {
                    var dbFile = GetFromDB(klient, file.FullName);
                    if (dbFile != null)
                        if (dbFile.Miesiac != okres.Month && dbFile.Rok != okres.Year)
                            continue;
                    var el = new JpkImport().ImportJpk(file.FullName);
                    // New files are recorded even when they belong to another period, so later
                    // calls find them by path and do not register them again.
                    if (dbFile == null)
                    {
                        dbFile = AddToDb(file.FullName, klient, el.Rok, el.Miesiac, el.CelZlozenia, el.DataUtworzeniaPliku);
                    }
                    if (el.Miesiac == okres.Month && el.Rok == okres.Year)
                    {
                        el.JpkFile = dbFile;
                        // Every correction for the month is kept.
                        if (el.CelZlozenia == Common.Enums.JpkCelZlozenia.Korekta)
                        {
                            JpkItems.Add(el);
                        }
                        else
                        {
                            // Among non-corrections, a later DataUtworzeniaPliku replaces the
                            // current choice; on a tie, the file met first stays.
                            if (choice == null)
                                choice = el;
                            else
                            {
                                if (el.DataUtworzeniaPliku > choice.DataUtworzeniaPliku)
                                    choice = el;
                            }
                        }
                    }
                }
                catch
                { }
            }
            // The chosen non-correction file is appended after all corrections.
            if (choice != null)
                JpkItems.Add(choice);
        }

        /// <summary>
        /// Commits its own transaction, so each new file is stored as soon as it is seen.
        /// </summary>
        private JpkFile AddToDb(string filePath, Kontrahenci client, int rok, int miesiac, Common.Enums.JpkCelZlozenia celZlozenia, DateTime dataUtworzeniaPliki)
        {
            using (ITransaction tx = session.BeginTransaction())
            {
                JpkFile el = new JpkFile()
                {
                    FilePath = filePath,
                    ImportDate = DateTime.Now,
                    Klient = client,
                    Miesiac = miesiac,
                    Rok = rok,
                    CelZlozenia = celZlozenia,
                    DataUtworzeniaPliku= dataUtworzeniaPliki
                };
                session.Save(el);
                tx.Commit();
                return el;
            }
        }

        /// <summary>
        /// Matches on client and the exact full path string.
        /// </summary>
        private JpkFile GetFromDB(Kontrahenci client, string filePath)
        {
            return session.Query<JpkFile>().Where(a => a.Klient.ID == client.ID && a.FilePath == filePath).FirstOrDefault();
        }
    }
}
