// Stand-in for ZUS Płatnik's import of a KEDU file: the file's ZUS DRA declarations become documents of the payer
// the import is made for (the payer open in the main window), not yet in any set.
using NHibernate;
using Platnik.DB;
using Platnik.DB.Entities;
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Platnik.Dokumenty
{
    public static class ImportKedu
    {
        /// <summary>
        /// Zapisuje deklaracje DRA z pliku jako dokumenty płatnika; zwraca ich liczbę. Błąd budowy pliku: wyjątek, nic
        /// nie zostaje zapisane.
        /// </summary>
        public static int Importuj(string plik, int platnikId)
        {
            XElement kedu;
            try
            {
                kedu = XDocument.Load(plik).Root;
            }
            catch (Exception ex)
            {
                throw new Exception($"Plik {plik} nie jest poprawnym plikiem XML: {ex.Message}");
            }
            if (kedu == null || kedu.Name.LocalName != "KEDU")
                throw new Exception($"Plik {plik} nie jest plikiem KEDU");
            var deklaracje = kedu.Elements().Where(x => x.Name.LocalName == "ZUSDRA").ToList();
            if (deklaracje.Count == 0)
                throw new Exception($"W pliku {plik} nie ma deklaracji ZUS DRA");

            using (ISession session = PlatnikDb.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                var platnik = session.Get<KartotekaPlatnika>(platnikId) ?? throw new Exception($"Brak płatnika o ID {platnikId} w kartotece");
                foreach (var dra in deklaracje)
                {
                    var identyfikator = Element(dra, "I", "p1");
                    string numer = Element(identyfikator, "p1")?.Value.Trim();
                    string okres = Element(identyfikator, "p2")?.Value.Trim();
                    string nip = Element(dra, "II", "p1")?.Value.Trim().Replace("-", "");
                    if (string.IsNullOrEmpty(numer) || numer.Length > 2)
                        throw new Exception("Deklaracja ZUS DRA bez poprawnego identyfikatora deklaracji (blok I)");
                    if (!DateTime.TryParseExact(okres, "yyyy-MM", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime data))
                        throw new Exception($"Deklaracja ZUS DRA z niepoprawnym okresem \"{okres}\" (blok I)");
                    if (string.IsNullOrEmpty(nip) || nip.Length != 10 || !nip.All(char.IsDigit))
                        throw new Exception($"Deklaracja ZUS DRA z niepoprawnym NIP płatnika \"{nip}\" (blok II)");
                    session.Save(new Dra { Platnik = platnik, I21Iddekls = numer, I22Okresdekl = data.ToString("MMyyyy"), Nip = nip });
                }
                transaction.Commit();
            }
            return deklaracje.Count;
        }

        private static XElement Element(XElement parent, params string[] path)
        {
            foreach (var name in path)
                parent = parent?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
            return parent;
        }
    }
}
