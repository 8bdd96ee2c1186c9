using Common.SimpleLogger;
using NHibernate;
using Platnik.DB;
using Platnik.DB.Entities;
using Platnik.DB.Items;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Zeus.Utils
{
    /// <summary>
    /// Dostęp do bazy danych Płatnika: płatnicy, zestawy, deklaracje DRA i wyniki weryfikacji.
    /// Leży w Zeus.Logic (012), bo automat Płatnika (PlatnikOptions.Platnik) go używa, a 008 zależy od 012.
    /// </summary>
    public class PlatnikClass
    {
        /// <summary>
        /// appSession: sesja bazy programu; baza Płatnika otwierana jest osobno.
        /// </summary>
        public PlatnikClass(ISession appSession)
        {
            Session = PlatnikDb.OpenSession();
            string dir = Path.Combine(Meltalix.App.MobConstants.PROGRAM_DATA_DIR, "worker_logs");
            Directory.CreateDirectory(dir);
            Logger = new Logger(dir, $"platnik_{DateTime.Today:dd_MM_yyyy}.txt");
        }

        public ISession Session { get; }

        public Logger Logger { get; }

        public List<PlatnikItem> Platnicy => Session.Query<KartotekaPlatnika>().OrderBy(x => x.NAZWASKR)
            .Select(x => new PlatnikItem { PlatnikId = x.ID, NazwaSkr = x.NAZWASKR, NIP = x.NIP, PESEL = x.PESEL }).ToList();

        public KartotekaPlatnika GetPlatnik(int platnikId)
        {
            return Session.Get<KartotekaPlatnika>(platnikId);
        }

        public KartotekaPlatnika GetPlatnik(string nazwaSkr)
        {
            return Session.Query<KartotekaPlatnika>().FirstOrDefault(x => x.NAZWASKR == nazwaSkr);
        }

        public Uzytkownik GetUzytkownik(string login)
        {
            return Session.Query<Uzytkownik>().FirstOrDefault(x => x.Login == login);
        }

        public Zestaw GetZestawById(int zestawId)
        {
            return Session.Get<Zestaw>(zestawId);
        }

        public bool IsZestawSend(int zestawId)
        {
            var zestaw = GetZestawById(zestawId);
            if (zestaw == null)
                return false;
            Session.Refresh(zestaw);
            return IsZestawSend(zestaw);
        }

        public bool IsZestawSend(Zestaw zestaw)
        {
            return zestaw.DataWys.HasValue;
        }

        public bool CzyZestawZweryfikowany(int zestawId)
        {
            var zestaw = GetZestawById(zestawId);
            if (zestaw == null)
                return false;
            Session.Refresh(zestaw);
            return zestaw.Zweryfikowany;
        }

        /// <summary>
        /// Kody błędów weryfikacji dokumentów zestawu.
        /// </summary>
        public List<int> GetWeryfList(int zestawId)
        {
            return Session.Query<WynikWeryfikacji>().Where(x => x.Zestaw.Id == zestawId).Select(x => x.Kod).ToList();
        }

        /// <summary>
        /// Tworzy zestaw z dokumentów płatnika, które nie są jeszcze w żadnym zestawie (zaimportowanych przed chwilą);
        /// bez takich dokumentów (import się nie powiódł) zestawu nie ma: wyjątek.
        /// </summary>
        public int CreateZestaw(string nazwa, int platnikId)
        {
            var dokumenty = Session.Query<Dra>().Where(x => x.Platnik.ID == platnikId && x.Zestaw == null).ToList();
            if (dokumenty.Count == 0)
                throw new Exception($"Brak zaimportowanych dokumentów płatnika {GetPlatnik(platnikId)?.NAZWASKR} do utworzenia zestawu {nazwa}");
            using (var transaction = Session.BeginTransaction())
            {
                var zestaw = new Zestaw
                {
                    Nazwa = nazwa,
                    Platnik = GetPlatnik(platnikId),
                    DataUtwZest = DateTime.Now,
                    Numer = Session.Query<Zestaw>().Where(x => x.Platnik.ID == platnikId).Select(x => (int?)x.Numer).Max() ?? 0
                };
                zestaw.Numer++;
                Session.Save(zestaw);
                foreach (var dra in dokumenty)
                    dra.Zestaw = zestaw;
                transaction.Commit();
                return zestaw.Id;
            }
        }

        public List<Zestaw> GetZestawyByOkres(DateTime okres, int platnikId)
        {
            string okresDekl = okres.ToString("MMyyyy");
            return Session.Query<Dra>().Where(x => x.Platnik.ID == platnikId && x.I22Okresdekl == okresDekl && x.Zestaw != null)
                .Select(x => x.Zestaw).ToList().Distinct().OrderBy(x => x.Id).ToList();
        }

        /// <summary>
        /// Ostatnio utworzony zestaw płatnika za okres albo null.
        /// </summary>
        public Zestaw GetZestawByOkres(DateTime okres, int platnikId)
        {
            return GetZestawyByOkres(okres, platnikId).LastOrDefault();
        }

        public Dra GetMainDraFromZestaw(int zestawId)
        {
            return Session.Query<Dra>().Where(x => x.Zestaw.Id == zestawId).OrderBy(x => x.Id).FirstOrDefault();
        }

        /// <summary>
        /// Rzuca wyjątek, gdy płatnika zablokował w Płatniku inny użytkownik.
        /// </summary>
        public void CheckBlokada(int platnikId, string platnikSkr, int userId)
        {
            if (Session.Query<Blokada>().Any(x => x.Platnik.ID == platnikId && x.Uzytkownik.ID != userId))
                throw new Exception($"Płatnik {platnikSkr} jest zablokowany przez innego użytkownika Płatnika");
        }
    }
}
