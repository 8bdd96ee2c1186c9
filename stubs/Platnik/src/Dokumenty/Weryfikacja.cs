// Stand-in for ZUS Płatnik's verification of sets: checks the payer identification on a set's documents against the
// payer's register card and against each other, records the result codes (weryfikacja) and marks a set without
// errors verified.
using NHibernate;
using Platnik.DB;
using Platnik.DB.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Platnik.Dokumenty
{
    public static class Weryfikacja
    {
        /// <summary>
        /// W zestawie występuje dokument z błędem krytycznym (tu: zestaw bez dokumentów).
        /// </summary>
        public const int BladKrytyczny = 61000101;

        /// <summary>
        /// Dane identyfikacyjne płatnika nie są zgodne z danymi aktualnymi z kartoteki tego płatnika.
        /// </summary>
        public const int NiezgodneZKartoteka = 65003001;

        /// <summary>
        /// Dane identyfikacyjne płatnika na dokumentach w zestawie nie są takie same.
        /// </summary>
        public const int RozneDanePlatnika = 65003401;

        public static void Weryfikuj(IEnumerable<int> zestawy)
        {
            using (ISession session = PlatnikDb.OpenSession())
            using (var transaction = session.BeginTransaction())
            {
                foreach (int id in zestawy.Distinct())
                {
                    var zestaw = session.Get<Zestaw>(id);
                    if (zestaw == null)
                        continue;
                    foreach (var wynik in session.Query<WynikWeryfikacji>().Where(x => x.Zestaw.Id == id).ToList())
                        session.Delete(wynik);
                    var dokumenty = session.Query<Dra>().Where(x => x.Zestaw.Id == id).ToList();
                    var kody = new List<int>();
                    if (dokumenty.Count == 0)
                        kody.Add(BladKrytyczny);
                    if (dokumenty.Any(x => x.Nip != zestaw.Platnik.NIP))
                        kody.Add(NiezgodneZKartoteka);
                    if (dokumenty.Select(x => x.Nip).Distinct().Count() > 1)
                        kody.Add(RozneDanePlatnika);
                    foreach (int kod in kody)
                        session.Save(new WynikWeryfikacji { Zestaw = zestaw, Kod = kod });
                    zestaw.Zweryfikowany = kody.Count == 0;
                }
                transaction.Commit();
            }
        }
    }
}
