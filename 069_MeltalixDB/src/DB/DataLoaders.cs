using Common.Enums;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.DB
{
    /// <summary>
    /// Lists of clients and users read by many screens and workers.
    /// </summary>
    public static class DataLoaders
    {
        /// <summary>
        /// Clients by state: aktywny and zablokowany (suspended) must match, e.g. (true, false) gives
        /// the active ones. TypPodmiotuDB.Wszystkie gives every kind; a client without a kind
        /// counts as KontrahentMob.
        /// </summary>
        public static List<Kontrahenci> LoadKontrahenci(ISession session, bool aktywny = true, bool zablokowany = false, TypPodmiotuDB typ = TypPodmiotuDB.KontrahentMob)
        {
            var query = session.Query<Kontrahenci>().Where(k => k.Aktywny == aktywny && k.Zablokowany == zablokowany);
            if (typ == TypPodmiotuDB.KontrahentMob)
                query = query.Where(k => k.TypPodmiotu == null || k.TypPodmiotu == typ);
            else if (typ != TypPodmiotuDB.Wszystkie)
                query = query.Where(k => k.TypPodmiotu == typ);
            return query.ToList();
        }

        /// <summary>
        /// The client whose FK company login is nazwaProgramFK; null when there is none.
        /// </summary>
        public static Kontrahenci GetClient(ISession session, string nazwaProgramFK)
        {
            return session.Query<Kontrahenci>().FirstOrDefault(k => k.PritenoLogin == nazwaProgramFK);
        }

        /// <summary>
        /// Users that are not locked.
        /// </summary>
        public static List<Users> UsersActive(ISession session)
        {
            return session.Query<Users>().Where(u => !u.IsLocked).ToList();
        }
    }
}
