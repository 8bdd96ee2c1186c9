/*
 * Copies client documents that a user picks in a file-options dialog into the client's sale,
 * purchase or wyciag folders, converting each one through the PDF splitter. CopyFile picks the
 * target directory from the dialog result and the flags, then hands plain files to DoCopyFiles and
 * HanrWrite files to DoCopyHandWrittingDocs. With saving on, each file also gets a database record
 * through Savers.AddDaneFaktury. DoCopyFiles2 reaches DoCopyFiles without the dialog, and
 * OnePagePdf and MultiPagePdf wrap the two splitters so that they throw on failure.
 */
namespace Meltalix.Utils
{
    using Common.Core;
    using Common.Enums;
    using Common.PDF;
    using Common.PDF.Items;
    using Common.UI;
    using Meltalix.Business;
    using Meltalix.Business.Views.Dialogs;
    using Meltalix.Data.Items;
    using Meltalix.DB;
    using Meltalix.DB.Model;
    using Meltalix.Lang;
    using Meltalix.Logic;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    public class ClientFileWrapper
    {
        /// <summary>
        /// Returns false when the dialog is cancelled, when a required directory is missing or
        /// declined, or when no file is picked. Otherwise it returns true, even if copying later
        /// fails, because both copy helpers catch their own errors and show them.
        /// </summary>
        public static bool CopyFile(ContextApp context, Kontrahenci knt, bool scan_sale, int author, bool with_save, string surfix = "", bool wyciag = false)
        {
            ClientMainPathGenerator path = new ClientMainPathGenerator(knt);

            FileOptionsDialog fod = new FileOptionsDialog(scan_sale, knt.PritenoLogin, wyciag)
            {
                Context = context
            };
            if (fod.ShowDialog() != DialogResult.OK)
                return false;

            string dir_path;

            // A missing wyciag directory may be created once the user agrees, while a missing sale
            // directory stops the copy. The purchase path is not checked here, because DoCopyFiles
            // creates its destination anyway.
            if (wyciag)
            {
                dir_path = with_save ? path.WyciagPath.DoneDirFull : path.WyciagPath.DocumentPath;
                if (!Directory.Exists(dir_path))
                {
                    DialogResult dr = CommonDialogs.MessageBoxYesNo(string.Format(MainLang.directory_no_exists_create, dir_path));
                    if (dr == DialogResult.No)
                        return false;

                    Directory.CreateDirectory(dir_path);
                }
            }
            else
            {
                if (fod.IsSale)
                {
                    dir_path = with_save ? path.SprzedazPath.DoneDirFull : path.SprzedazPath.DocumentPath;
                    if (!Directory.Exists(dir_path))
                    {
                        CommonDialogs.MessageBoxError(string.Format(MainLang.directory_no_exists, dir_path));
                        return false;
                    }
                }
                else
                {
                    dir_path = with_save ? path.ZakupPath.DoneDirFull : knt.FolderPath;
                }
            }

            var files = fod.Files;
            if (files.Count == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.file_no_selected);
                return false;
            }

            context.AddLog($"Plików do wgrania {files.Count}");

            // The waiter opens only after all the early returns, so it is never left open by them.
            context.ShowWaiter(MainLang.TrwaPrzenoszenie, "Proszę czekać");

            // Hand-written files always go to the HandDirPath of the sale or purchase path,
            // whatever dir_path was chosen. DoCopyHandWrittingDocs is called even when that list
            // is empty, which still creates that directory.
            var regular_files = files.Where(a => !a.HanrWrite).ToList();
            DoCopyFiles(context, path, regular_files, dir_path, surfix, fod.Lang, author, with_save, fod.DeleteFiles, fod.IsSale);

            var hand_write_files = files.Where(a => a.HanrWrite).ToList();
            DoCopyHandWrittingDocs(context, hand_write_files, path, fod.IsSale, fod.Lang);

            // The dialog's temporary directory is removed recursively once both copies finish.
            DeleteTmpDir(fod.TmpDir);
            context.CloseWaiter();
            return true;
        }

        private static void DeleteTmpDir(string dir)
        {
            // Errors are ignored, so a missing or locked directory does not stop CopyFile.
            try
            {
                Directory.Delete(dir, true);
            }
            catch { }
        }

        /// <summary>
        /// Takes the same route as CopyFile without the dialog. The destination is the client's
        /// FolderPath, or the sale DocumentPath when is_sale is set.
        /// </summary>
        public static void DoCopyFiles2(ContextApp context, Kontrahenci knt, List<FileDocItem> files, string surfix, string lang, int author, bool with_save, bool delete_files, bool is_sale)
        {
            ClientMainPathGenerator path = new ClientMainPathGenerator(knt);
            string dir_path = knt.FolderPath;

            if(is_sale)
                dir_path = path.SprzedazPath.DocumentPath;

            DoCopyFiles(context, path, files, dir_path, surfix, lang, author, with_save, delete_files, is_sale);
        }
         

        public static void DoCopyFiles(ContextApp context, ClientMainPathGenerator gen, List<FileDocItem> files, string dest, string surfix, string lang, int author, bool withSave, bool deleteFiles, bool isSale)
        {
            try
            {

                Directory.CreateDirectory(dest);

                int n = 0;
                // The loop index i is passed to the splitter as its number, so files are numbered
                // 0, 1, 2 in list order.
                for (int i = 0; i < files.Count; i++)
                {
                    FileInfo file = new FileInfo(files[i].FilePath);

                    ConvertResult cr = PdfConverter.SplitPdfExt(dest, files[i].FilePath, lang, i, context.LoginUser.ID, "", surfix);
                    // The first failed conversion ends the loop through the catch below. Files
                    // already processed keep their copies and records, the rest are skipped, and
                    // no count message is shown.
                    if (!cr.Success)
                        throw cr.Exception;

                    if (withSave)
                    {
                        // An author of 0 or less saves the record with no user.
                        Users usr = author > 0 ? context.DbSession.Get<Users>(author) : null;
                        Savers.AddDaneFaktury(context.DbSession, gen.Kontrahent, cr.File, "", 0, isSale, DaneFakturyType.Faktura, usr);
                    }

                    // The source is deleted only after conversion and the optional save have
                    // succeeded.
                    if (deleteFiles)
                        file.Delete();


                    context.AddLog("Dodanie pliku " + cr.File);
                    n++;
                }

                if(n > 0)
                    CommonDialogs.MessageBoxInfo(string.Format(MainLang.file_moved_cout, n));
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        public static List<string> OnePagePdf(string dest_dir, string file, string lang, int n, int author, string defaultFileName = "")
        {
            PdfSpliter ps = new PdfSpliter();
            ps.SplitPdf(dest_dir, file, lang, n, author, defaultFileName);
            // All splitter errors are joined with newlines into a single exception message.
            if (!ps.IsOk)
                throw new Exception(string.Join("\n", ps.Errors));

            return ps.Files;
        }

        public static List<string> MultiPagePdf(string dest_dir, string file, string lang, int n, int author, string defaultFileName = "")
        {
            ConvertResult cr = PdfConverter.SplitPdfExt(dest_dir, file, lang, n, author, defaultFileName, "");
            if (!cr.Success)
                throw cr.Exception;

            // The extended splitter yields one output file, wrapped in a list to match OnePagePdf.
            return new List<string> { cr.File };
        }

        private static void DoCopyHandWrittingDocs(ContextApp context, List<FileDocItem> files, ClientMainPathGenerator genPath, bool isSale,
            string lang)
        {
            try
            {
                string dest = isSale ? genPath.SprzedazPath.HandDirPath : genPath.ZakupPath.HandDirPath;
                Directory.CreateDirectory(dest);

                // One serialized empty Faktura is built once and stored with every hand-written
                // record.
                string ebf = DalreFen.DaneFaktury.Faktura.SerializeObject(new DalreFen.DaneFaktury.Faktura());

                // Starts at -1 and is increased at the top of each pass, so files[n] is the
                // current file and the numbers start at 0.
                int n = -1;
                foreach (FileDocItem file in files)
                {
                    n++;
                    FileInfo fi = new FileInfo(file.FilePath);

                    ConvertResult cr = PdfConverter.SplitPdfExt(dest, files[n].FilePath, lang, n, context.LoginUser.ID, "");
                    if (!cr.Success)
                        throw cr.Exception;

                    // Records are saved as WyciagKonta with the value 100, no user and the current
                    // time, whatever the sale flag is.
                    Savers.AddDaneFaktury(context.DbSession, genPath.Kontrahent, cr.File, ebf, 100, isSale, DaneFakturyType.WyciagKonta, null, DateTime.Now);
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
