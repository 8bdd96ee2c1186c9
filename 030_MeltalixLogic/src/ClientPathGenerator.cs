/*
 * Computes the working folder paths for one client's document stream without creating any
 * directories. The constructor stores the flags and runs GenerateDirs once. GenerateDirs picks a
 * DocumentPath and derives the Tmp, Errors, Done, scan temp and Hand subfolders from it. A missing
 * client folder is reported through ExceptionMsg, or by an exception when ThrowExc is true.
 */
using Meltalix.DB.Model;
using System;
using System.IO;

namespace Meltalix.Logic
{
    public class ClientPathGenerator
    {
        public bool IsSale { get; }
        public bool ThrowExc { get; set; }

        private readonly string sale_dir = "Sale";
        private readonly string wyciag_dir = "Wyciag";
        private readonly string tmp_dir = "Tmp";
        private readonly string error_dir = "Errors";
        private readonly string done_dir = "Done";
        private readonly string hand_dir = "Hand";
        public string SaleDirFull { get; private set; } = string.Empty;
        public string WyciagDirFull { get; private set; } = string.Empty;
        public string TmpDirFull { get; private set; } = string.Empty;
        public string ErrorDirFull { get; private set; } = string.Empty;
        public string DoneDirFull { get; private set; } = string.Empty;
        public string DocumentPath { get; private set; } = string.Empty;
        public string HandDirPath { get; private set; } = string.Empty;
        /// <summary>
        /// Holds only the bare folder name until GenerateDirs replaces it with the full path under
        /// DocumentPath.
        /// </summary>
        public string ScanTmp { get; private set; } = "SkanyTmp";
        public string ExceptionMsg { get; set; } = string.Empty;

        public ClientPathGenerator(Kontrahenci knt, bool is_sale,bool wyciag = false)
        {
            IsSale = is_sale;
            Kontrahent = knt;
            GenerateDirs(knt, is_sale, wyciag);
        }

        public Kontrahenci Kontrahent { get; }

        private void GenerateDirs(Kontrahenci knt, bool sale, bool wyciag = false)
        {
            // With no record or an empty FolderPath, every path stays empty and ScanTmp keeps its
            // bare name.
            if (knt == null)
                return;

            if (string.IsNullOrEmpty(knt.FolderPath))
                return;

            DocumentPath = knt.FolderPath;

            SaleDirFull = Path.Combine(knt.FolderPath, sale_dir);
            if (sale)
                DocumentPath = SaleDirFull;

            WyciagDirFull = Path.Combine(knt.FolderPath, wyciag_dir);
            // Wyciag is checked after sale, so it wins when both flags are true; for example,
            // FolderPath C:\K with only sale set gives DocumentPath C:\K\Sale and TmpDirFull
            // C:\K\Sale\Tmp.
            if (wyciag)
                DocumentPath = WyciagDirFull;

            TmpDirFull = Path.Combine(DocumentPath, tmp_dir);
            ErrorDirFull = Path.Combine(DocumentPath, error_dir);
            DoneDirFull = Path.Combine(DocumentPath, done_dir);
            ScanTmp = Path.Combine(DocumentPath, ScanTmp);
            HandDirPath = Path.Combine(DocumentPath, hand_dir);

            if (!string.IsNullOrEmpty(knt.FolderPath))
            {
                if (!Directory.Exists(knt.FolderPath))
                {
                    ExceptionMsg = "Brak dostępu lub brak katalogu " + knt.FolderPath;
                    // All paths are already filled in here, so callers can still read them when no
                    // exception is thrown.
                    if (!ThrowExc)
                        return;

                    throw new Exception(ExceptionMsg);
                }
            }
        }
    }
}
