/*
 * Treats a file as PDF when any of its first four text lines contains "%PDF-", compared in upper
 * case.
 */
using System.IO;
using System.Linq;
namespace DalreFen.Core
{
    public class PdfValidator
    {
        public static bool IsPdf(string file)
        {
            try
            {
                // The whole file is read as text lines, even though only four are checked.
                var strs = File.ReadAllLines(file);
                if (strs.Length > 4)
                    strs = strs.Take(4).ToArray();
                foreach (var str in strs)
                {
                    if (str.ToUpper().IndexOf("%PDF-") > -1)
                        return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
