/*
 * Loads the InfoItem records from a CSV file embedded in the assembly. GetSourceFile finds the
 * resource by the end of its name, and GetInfoItems parses it with CsvHelper under the invariant
 * culture.
 */
using CsvHelper;
using Lordaza.Logic.Items;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Lordaza.Logic
{
    public class InfoHelper
    {
        private static Stream GetSourceFile()
        {
            var assembly = Assembly.GetExecutingAssembly();

            var resources = assembly.GetManifestResourceNames();
            string end_txt = $"Lordaza.Logic.Files.info.csv";

            // Matching on the end of the name accepts any namespace prefix that the build adds to
            // the resource name, and the first match wins.
            var itemSourse = resources.FirstOrDefault(q => q.EndsWith(end_txt));

            if (string.IsNullOrEmpty(itemSourse))
            {
                return null; // not found
            }

            return assembly.GetManifestResourceStream(itemSourse);
        }

        public static List<InfoItem> GetInfoItems()
        {
            using (var sr = new StreamReader(GetSourceFile()))
            using (var csv = new CsvReader(sr, CultureInfo.InvariantCulture))
            {
                // ToList reads every record while the readers are still open, because GetRecords
                // yields records lazily.
                return csv.GetRecords<InfoItem>().ToList();
            }
        }
    }
}
