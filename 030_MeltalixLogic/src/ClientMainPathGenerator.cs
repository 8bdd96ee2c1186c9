/*
 * Groups the path generators for one Kontrahenci record: ZakupPath with is_sale false,
 * SprzedazPath with is_sale true, and WyciagPath with the wyciag flag, plus a NotePath under the
 * client folder. Construction only computes paths, and Dispose just drops the three generator
 * references.
 */
using Meltalix.DB.Model;
using System;
using System.IO;

namespace Meltalix.Logic
{
    public class ClientMainPathGenerator : IDisposable
    {
        public ClientPathGenerator ZakupPath { get; private set; }
        public ClientPathGenerator SprzedazPath { get; private set; }
        public ClientPathGenerator WyciagPath { get; private set; }
        public Kontrahenci Kontrahent { get; private set; }
        private readonly string note_dir = "Notes";
        public string NotePath { get; private set; } = string.Empty;

        public ClientMainPathGenerator(Kontrahenci knt)
        {
            Kontrahent = knt;
            ZakupPath = new ClientPathGenerator(knt,false);
            SprzedazPath = new ClientPathGenerator(knt, true);
            WyciagPath = new ClientPathGenerator(knt, false, true);
            InitUserDirs(knt);
        }

        private void InitUserDirs(Kontrahenci knt)
        {
            // Without a record or a folder, NotePath stays empty; for example, FolderPath C:\K
            // gives C:\K\Notes.
            if (knt == null || string.IsNullOrEmpty(knt.FolderPath))
                return;

            NotePath = Path.Combine(knt.FolderPath,note_dir);
        }

        public void Dispose()
        {
            ZakupPath = null;
            SprzedazPath = null;
            WyciagPath = null;
        }
    }
}
