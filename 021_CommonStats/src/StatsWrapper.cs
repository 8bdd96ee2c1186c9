using Common.Enums;
using Common.Functions;
using Meltalix.Business;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Stats
{
    /// <summary>
    /// Builds a user's daily statistics of approved and corrected scans.
    /// </summary>
    public class StatsWrapper
    {
        readonly ContextApp context;

        public SortedDictionary<DateTime, StatystykaItem> UserStat { get; private set; } = new SortedDictionary<DateTime, StatystykaItem>();

        public StatsWrapper(ContextApp context)
        {
            this.context = context;
        }

        /// <summary>
        /// Documents approved between the start of dataOd and the end of dataDo.
        /// </summary>
        public List<DaneFaktury> GetList(DateTime dataOd, DateTime dataDo)
        {
            var od = dataOd.Date;
            var d = dataDo.EndDay();
            return context.DbSession.Query<DaneFaktury>().Where(x => x.Zatwierdzil != null
                && x.DataZatwierdzenia >= od && x.DataZatwierdzenia <= d).ToList();
        }

        /// <summary>
        /// Documents corrected between the start of dataOd and the end of dataDo.
        /// </summary>
        public List<DaneFaktury> GetListPoprawione(DateTime dataOd, DateTime dataDo)
        {
            var od = dataOd.Date;
            var d = dataDo.EndDay();
            return context.DbSession.Query<DaneFaktury>().Where(x => x.Poprawil > 0
                && x.DataPoprawienia >= od && x.DataPoprawienia <= d).ToList();
        }

        public void GenereteStat(string user, DateTime dataOd, DateTime dataDo, bool pomijajPuste)
        {
            GenereteStat(user, dataOd, dataDo, pomijajPuste, GetList(dataOd, dataDo), GetListPoprawione(dataOd, dataDo));
        }

        /// <summary>
        /// Refills UserStat with one item per day of the range for the user's documents: approved in
        /// the scan view (Meltalix), approved after an earlier correction (assistant mode), approved
        /// in Eva, and corrected. With pomijajPuste, days without documents are left out.
        /// </summary>
        public void GenereteStat(string user, DateTime dataOd, DateTime dataDo, bool pomijajPuste, List<DaneFaktury> dokumenty, List<DaneFaktury> dokumentyPoprawione)
        {
            UserStat = new SortedDictionary<DateTime, StatystykaItem>();
            for (var d = dataOd.Date; d <= dataDo.Date; d = d.AddDays(1))
            { UserStat.Add(d, new StatystykaItem() { DataZdarzenia = d }); }

            foreach (var dok in dokumenty.Where(x => x.Zatwierdzil == user && x.DataZatwierdzenia.HasValue))
            {
                if (!UserStat.TryGetValue(dok.DataZatwierdzenia.Value.Date, out var item))
                { continue; }
                long czas = dok.CzasWprowadzenia.GetValueOrDefault();
                switch (dok.Status.GetValueOrDefault())
                {
                    case DaneFakturyStatus.WebCorrected:
                        item.IloscDokMeltalix++;
                        item.CzasDokMeltalix += czas;
                        break;
                    case DaneFakturyStatus.WebCorrected2:
                        item.IloscDokWczesniejPoprawionych++;
                        item.CzasDokWczesniejPoprawionych += czas;
                        break;
                    case DaneFakturyStatus.Okay:
                        item.IloscDokEva++;
                        item.CzasDokEva += czas;
                        break;
                }
            }

            var u = context.DbSession.Query<Users>().FirstOrDefault(x => x.Name == user);
            if (u != null)
            {
                foreach (var dok in dokumentyPoprawione.Where(x => x.Poprawil == u.ID && x.DataPoprawienia.HasValue))
                {
                    if (!UserStat.TryGetValue(dok.DataPoprawienia.Value.Date, out var item))
                    { continue; }
                    item.IloscDokPoprawionych++;
                    item.CzasDokPoprawionych += dok.CzasPoprawiania.GetValueOrDefault();
                }
            }

            if (pomijajPuste)
            {
                foreach (var key in UserStat.Where(x => x.Value.DokumentyRazem == 0 && x.Value.IloscDokPoprawionych == 0).Select(x => x.Key).ToList())
                { UserStat.Remove(key); }
            }
        }

        /// <summary>
        /// Documents per minute of entry time; 0 when no time was recorded.
        /// </summary>
        static double Wydajnosc(int ilosc, long czasMs)
        {
            if (czasMs <= 0)
            { return 0; }
            return Math.Round(ilosc / TimeSpan.FromMilliseconds(czasMs).TotalMinutes, 2);
        }

        public double PoliczSredniaWydajnoscMeltalixByUser(List<StatystykaItem> items)
        { return Wydajnosc(items.Sum(x => x.IloscDokMeltalix), items.Sum(x => x.CzasDokMeltalix)); }

        public double PoliczSredniaWydajnoscTrybAsystenckiByUser(List<StatystykaItem> items)
        { return Wydajnosc(items.Sum(x => x.IloscDokWczesniejPoprawionych), items.Sum(x => x.CzasDokWczesniejPoprawionych)); }

        public double PoliczSredniaWydajnoscEvaByUser(List<StatystykaItem> items)
        { return Wydajnosc(items.Sum(x => x.IloscDokEva), items.Sum(x => x.CzasDokEva)); }

        public double PoliczSredniaWydajnoscPoprawianiaByUser(List<StatystykaItem> items)
        { return Wydajnosc(items.Sum(x => x.IloscDokPoprawionych), items.Sum(x => x.CzasDokPoprawionych)); }
    }
}
