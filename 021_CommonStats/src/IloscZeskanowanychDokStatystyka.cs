using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Stats
{
    /// <summary>
    /// Scanned documents per day of scanning, for one client's login or for all ("Wszyscy").
    /// </summary>
    public class IloscZeskanowanychDokStatystyka
    {
        readonly ISession session;

        public List<StatystykaItem> StatystykaItems { get; private set; } = new List<StatystykaItem>();

        public IloscZeskanowanychDokStatystyka(ISession session)
        {
            this.session = session;
        }

        public void DoAnalize(DateTime dataOd, DateTime dataDo, string klient)
        {
            var od = dataOd.Date;
            var d = dataDo.Date.AddDays(1);
            var query = session.Query<DaneFaktury>().Where(x => x.DataSkanowania >= od && x.DataSkanowania < d);
            if (!string.IsNullOrEmpty(klient) && klient != "Wszyscy")
            { query = query.Where(x => x.Kontrahent.PritenoLogin == klient); }

            StatystykaItems = query.Select(x => x.DataSkanowania).ToList()
                .GroupBy(x => x.Date)
                .OrderBy(x => x.Key)
                .Select(x => new StatystykaItem() { DataZdarzenia = x.Key, IloscDokMeltalix = x.Count() })
                .ToList();
        }
    }
}
