/*
 * Links a client to a directory path, exposing a shared folder icon and whether that path
 * currently exists.
 */
using Meltalix.DB.Model;
using System.Drawing;
using System.IO;

namespace Common.Analizer.Items
{
    public class KlientDirItem
    {
        public string Path { get; set; } = string.Empty;
        public Image Image => Properties.Resources.folder;
        public Kontrahenci Klient { get; set; }
        public bool DirExist => Directory.Exists(Path);
    }
}
