using System.Linq;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;

namespace Common.Scan.Helpers
{
    public static class EODDaneFakturyHelper
    {
        /// <summary>
        /// Records the logged-in user's acceptance of the document; once every user of its scheme
        /// has accepted, the document is accepted. Runs in the caller's transaction.
        /// </summary>
        public static void ZaakceptujEOD(DaneFaktury df, ContextApp context)
        {
            foreach (var eod in df.DoAkceptacji.Where(a => a.Uzytkownik.ID == context.LoginUser.ID && !a.IsAccept))
            {
                eod.IsAccept = true;
                context.DbSession.Update(eod);
            }

            if (df.DoAkceptacji.All(a => a.IsAccept))
            {
                df.StatusEOD = EODStatus.Zaakceptowany;
            }
            context.DbSession.Update(df);
        }
    }
}
