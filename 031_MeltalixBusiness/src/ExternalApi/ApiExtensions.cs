/*
 * Records the outcome of a NIP VAT-payer check as a NipsCheck row stamped with the current time,
 * committed in its own transaction on the given session; any exception is swallowed, so callers
 * never learn of a failed save.
 */
using DalreFen.ExtApi;
using Common.SimpleLogger;
using Meltalix.DB.Model;
using NHibernate;
using System;

namespace Meltalix.Business.ExternalApi
{
    public static class ApiExtensions
    {
        public static void AddToDb(this RejestrWLApi api, string nip, bool valid, ISession session)
        {
            try
            {
                using (var t = session.BeginTransaction())
                {
                    NipsCheck db = new NipsCheck
                    {
                        DataSprawdzania = DateTime.Now,
                        NIP = nip,
                        PlatnikVat = valid
                    };
                    session.Save(db);
                    t.Commit();
                }
            }
            catch { }
        }
    }
}
