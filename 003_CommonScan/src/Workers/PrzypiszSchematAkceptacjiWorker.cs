/*
 * Creates an acceptance entry for every pair of document and user, then marks each document as
 * accepted. Changes go through the context's NHibernate session.
 */
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System.Collections.Generic;

namespace Common.Scan.Workers
{
    public class PrzypiszSchematAkceptacjiWorker
    {
        public void Przypisz(List<DaneFaktury> docs, List<Users> users, ContextApp context)
        {
            foreach(var d in docs)
            {
                foreach(var user in users)
                {
                    var eod = new EODToAccept
                    {
                        DaneFaktury = d,
                        IsAccept = false,
                        Uzytkownik = user,
                        Note = string.Empty
                    };
                    // The entry is saved before it is added to the document's collection, so it is
                    // persisted first.
                    context.DbSession.Save(eod);
                    d.DoAkceptacji.Add(eod);

                }
                // The status changes even when the user list is empty.
                d.StatusEOD = EODStatus.Przyjete;
                context.DbSession.Update(d);
            }
        }
    }
}
