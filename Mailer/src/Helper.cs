using System.Collections.Generic;
using System.IO;

namespace Mailer
{
    public static class Helper
    {
        /// <summary>
        /// Reads a mail template and replaces each key of values (e.g. "[_DATA_]") with its value.
        /// </summary>
        public static string LoadHtmlContent(string dir, string fileName, Dictionary<string, string> values)
        {
            var html = File.ReadAllText(Path.Combine(dir, fileName));
            foreach (var v in values)
            {
                html = html.Replace(v.Key, v.Value);
            }
            return html;
        }
    }
}
