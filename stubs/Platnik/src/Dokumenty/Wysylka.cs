// Stand-in for ZUS Płatnik's sending of sets to ZUS: there is no ZUS here, so a verified set is marked sent (its
// sending date, status 4: waiting for processing in ZUS) and the sending report RAPORT.TXT is written.
using NHibernate;
using Platnik.DB;
using Platnik.DB.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Platnik.Dokumenty
{
    public static class Wysylka
    {
        public const string OczekujeNaPrzetworzenie = "4";

        public static string Raport { get; set; } = Path.Combine(Path.GetTempPath(), "RAPORT.TXT");

        /// <summary>
        /// Wysyła zweryfikowane zestawy; zwraca liczbę wysłanych. Raport z wysyłki trafia do pliku Raport.
        /// </summary>
        public static int Wyslij(IEnumerable<int> zestawy)
        {
            var teraz = DateTime.Now;
            var linie = new List<string> { $"Raport z wysyłki zestawów do ZUS z dnia {teraz:yyyy-MM-dd HH:mm}" };
            int wyslane = 0;
            using (ISession session = PlatnikDb.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                foreach (int id in zestawy.Distinct())
                {
                    var zestaw = session.Get<Zestaw>(id);
                    if (zestaw == null)
                        continue;
                    string opis = $"Płatnik {zestaw.Platnik.NAZWASKR}: zestaw {zestaw.Nazwa} nr {zestaw.Numer}";
                    if (!zestaw.Zweryfikowany)
                    {
                        linie.Add($"{opis} - błąd: zestaw nie jest zweryfikowany, nie został wysłany");
                        continue;
                    }
                    zestaw.DataWys = teraz;
                    zestaw.Statuszus = OczekujeNaPrzetworzenie;
                    int dokumenty = session.Query<Dra>().Count(x => x.Zestaw.Id == id);
                    linie.Add($"{opis}, dokumentów: {dokumenty} - wysłany, oczekuje na przetworzenie w ZUS");
                    wyslane++;
                }
                transaction.Commit();
            }
            File.WriteAllLines(Raport, linie, Encoding.UTF8);
            return wyslane;
        }
    }
}
