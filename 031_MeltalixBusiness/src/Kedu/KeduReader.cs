using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Meltalix.Business.Kedu
{
    /// <summary>
    /// Odczyt pliku KEDU (zestaw dokumentów ZUS): NIP płatnika, okres i numer (identyfikator) deklaracji ZUS DRA
    /// z bloków I i II pierwszego dokumentu.
    /// </summary>
    public class KeduReader
    {
        private readonly string fileName;

        public KeduReader(string fileName)
        {
            this.fileName = fileName;
        }

        public string NIPPlatnika { get; private set; }

        /// <summary>
        /// Okres deklaracji w formacie yyyyMM.
        /// </summary>
        public string Okres { get; private set; }

        public string Numer { get; private set; }

        public void Read()
        {
            var root = XDocument.Load(fileName).Root;
            if (root == null || root.Name.LocalName != "KEDU")
                throw new Exception("Plik " + fileName + " nie jest plikiem KEDU");
            var dokument = root.Elements().FirstOrDefault(x => x.Name.LocalName == "ZUSDRA")
                ?? root.Elements().FirstOrDefault(x => x.Name.LocalName.StartsWith("ZUS"));
            if (dokument == null)
                throw new Exception("Brak dokumentów w pliku KEDU " + fileName);

            var identyfikator = Element(dokument, "I", "p1");
            Numer = Element(identyfikator, "p1")?.Value.Trim();
            Okres = OkresKedu(Element(identyfikator, "p2")?.Value.Trim());
            NIPPlatnika = Element(dokument, "II", "p1")?.Value.Trim().Replace("-", "");
            if (string.IsNullOrEmpty(NIPPlatnika))
                throw new Exception("Brak NIP płatnika w pliku KEDU " + fileName);
        }

        private static XElement Element(XElement parent, params string[] path)
        {
            foreach (var name in path)
            {
                parent = parent?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
            }
            return parent;
        }

        private static string OkresKedu(string okres)
        {
            if (string.IsNullOrEmpty(okres)) return string.Empty;
            if (DateTime.TryParseExact(okres, new[] { "yyyy-MM", "MM-yyyy", "MMyyyy", "yyyyMM", "MM yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime data))
                return data.ToString("yyyyMM");
            return okres;
        }
    }
}
