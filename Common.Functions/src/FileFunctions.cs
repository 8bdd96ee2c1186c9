using System;
using System.IO;

namespace Common.Functions
{
    public static class FileFunctions
    {
        public static string GetBase64Doc(this FileInfo file)
        {
            return Convert.ToBase64String(File.ReadAllBytes(file.FullName));
        }

        public static string GetBase64Doc(string file)
        {
            return Convert.ToBase64String(File.ReadAllBytes(file));
        }

        /// <summary>
        /// True while another process holds the file open (e.g. a scanner still writing it).
        /// </summary>
        public static bool IsLocked(FileInfo file)
        {
            try
            {
                using (file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
                return false;
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}
