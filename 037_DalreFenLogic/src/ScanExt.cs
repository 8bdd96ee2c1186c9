/*
 * File operations for scan intake. MoveToDest brings one source file into a client's temp folder
 * as a PDF, converting images on the way. MergePdfs turns a collected page group into a single
 * output file. Both methods return false instead of throwing.
 */
using Common.SimpleLogger;
using Common.PDF;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;

namespace DalreFen.Logic
{
    public static class ScanExt
    {
        /// <summary>
        /// Method moves the generated scans to the klient folder
        /// </summary>
        /// <param name="fileName">File name to move</param>
        /// <param name="dir">Target folder</param>
        /// <param name="index">File index</param>
        /// <returns>Returns  false if some problems</returns>
        public static bool MoveToDest(string fileName, string dir, ref int index)
        {
            FileInfo fileNew = new FileInfo(fileName);
            // The read-only flag is cleared first so that the later move or delete of the source
            // is not refused.
            if (fileNew.IsReadOnly)
            {
                fileNew.IsReadOnly = false;
            }
            // jeżeli rozmiar pliku do skanowania zwrócił zero, to nie przetwarzamy
            // pliku i zwracamy false
            if (fileNew.Length == 0) return false;
            try
            {
                string path_dest = dir;
                // The name is built from the current date and time plus the index, which is
                // incremented for the caller; for example, index 3 gives a name ending in _3.pdf
                // and leaves the index at 4.
                var nm = $"scan_{DateTime.Now.ToString("ddMMyyyy")}_{DateTime.Now.ToString("hhmmss")}_{index++}.pdf";
                var fileNewName = Path.Combine(path_dest, nm);
                switch (fileNew.Extension.ToLower())
                {
                    case ".pdf":
                        // PDFs are only moved and renamed. Images are converted into the new PDF,
                        // and the source file is deleted after the switch.
                        fileNew.MoveTo(fileNewName);
                        return true;
                    case ".jpg":
                    case ".tif":
                    case ".tiff":
                    case ".png":
                        // The Image is disposed before Delete runs below, so the source file is
                        // no longer open.
                        using (Image img = Image.FromFile(fileNew.FullName))
                        {
                            string err = String.Empty;
                            if (!PdfConverter.DoConvert(img, fileNewName, out err))
                                throw new Exception($"Błąd konwersji pliku graficznego {fileNew.FullName} na PDF");
                        }
                        break;
                    // Any extension not listed here, including .jpeg and .bmp from the search
                    // patterns, throws and ends up as a false result.
                    default:
                        throw new Exception($"Nieobsługiwany format pliku: {fileNew.Extension}");
                }
                fileNew.Delete();
                return true;
            }
            catch (Exception e)
            {
                LogFile.AddLog2($"Błąd w pliku [ScanCuter.Cut]: {fileNew.FullName}.\n{e.Message}\n{e.Source}", "");
                return false;
            }
        }


        public static bool MergePdfs(string dir, string newPath, Dictionary<string, bool> filesToMarge)
        {
            try
            {
                Directory.CreateDirectory(dir);
                // A single file is just moved to newPath, several files are merged by ScanMerger,
                // and an empty group returns true without writing anything. Any exception gives
                // false.
                if (filesToMarge.Count == 1)
                {
                    FileInfo fileNew = new FileInfo(filesToMarge.First().Key);
                    fileNew.MoveTo(newPath);
                    fileNew.Refresh();
                    return true;
                }
                else if (filesToMarge.Count > 1)
                {
                    ScanMerger foo = new ScanMerger(filesToMarge);
                    return foo.Merge(newPath);
                }
                else return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
