/*
 * Lists the payers of active clients as `PlatnikItem` records sorted by short name. The projection
 * and sorting are part of the NHibernate LINQ query.
 */
using Meltalix.DB.Model;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Zeus.Utils
{
    public static class KlientPlatnikExt
    {
        public static List<Platnik.DB.Items.PlatnikItem> GetPlatnicyFromApp(ISession session)
        {
            var platnicy = session.Query<KlientPlatnik>()
                .Where(a => a.Klient.Aktywny).Select(x => new Platnik.DB.Items.PlatnikItem()
                {
                    NazwaSkr = x.PlatnikSkrot,
                    PlatnikId = x.PlatnikId,
                    NIP = x.NIP,
                    PESEL = x.PESEL
                }).OrderBy(v => v.NazwaSkr).ToList();
            return platnicy;
        }
    }
}
