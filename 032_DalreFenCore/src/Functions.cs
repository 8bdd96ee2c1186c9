/*
 * Text and file-system helpers: GetClearText strips characters down to a fixed set, and
 * CanWriteToDirectory tests whether a file can be created in a folder.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace DalreFen.Core
{
    public static class Functions
    {
        public static string GetClearText(this string text)
        {
            var zz = new StringBuilder();
            foreach (var c in text)
            {
                // Letters, digits, whitespace and the four marks , . - % are kept; for example
                // "a;b%" becomes "ab%".
                if (Char.IsLetterOrDigit(c) ||
                    Char.IsWhiteSpace(c) ||
                    c == ',' ||
                    c == '.' ||
                    c == '-' || c == '%')
                    zz.Append(c);
            }
            return zz.ToString();
        }
        public static bool CanWriteToDirectory(string path)
        {
            try
            {
                // The probe file has a random name and is deleted when closed, so a successful
                // test leaves nothing behind.
                using (File.Create(Path.Combine(path, Path.GetRandomFileName()), 1, FileOptions.DeleteOnClose))
                {
                    return true;
                }
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

    }
}
