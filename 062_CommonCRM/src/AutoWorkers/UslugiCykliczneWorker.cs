/*
 * Creates a monthly RejestrCzynnosciKnt record for each UslugaCykliczna whose client has none yet
 * for its Cennik in the current month. CreateUslugi loads every UslugaCykliczna and checks the
 * client's existing records. For each one that is missing, it saves a new record in its own
 * transaction and then raises UslugiCykliczneEvent with a message.
 */
using System;
using System.Linq;
using Common.CRM.Events;
using Meltalix.Business;
using Meltalix.DB.Model;

namespace Common.CRM.AutoWorkers
{
    public class UslugiCykliczneWorker
    {
        public event UslugiCykliczneDelegate UslugiCykliczneEvent;

        private void OnEvent(String msg)
        {
            UslugiCykliczneEvent?.Invoke(new UslugiCykliczneEvent(msg));
        }
        readonly ContextApp contextApp;
        public UslugiCykliczneWorker(ContextApp contextApp)
        {
            this.contextApp = contextApp;
        }

        public void CreateUslugi()
        {
            foreach (var u in contextApp.DbSession.Query<UslugaCykliczna>().ToList())
            {
                if (!IsUslugaExist(u.Klient, u.Usluga))
                    CreateUslugaDlaKlienta(u);
            }
        }

        /// <summary>
        /// True when the client already has a record for this Cennik starting between midnight on
        /// the first of this month and now; for example, at 15 March 10:00 the window runs from 1
        /// March 00:00 to 15 March 10:00.
        /// </summary>
        private bool IsUslugaExist(Kontrahenci k, Cennik c)
        {
            DateTime dt = DateTime.Now;
            DateTime od = new DateTime(dt.Year, dt.Month, 1);
            return k.RejestrCzynnosciKnt.Any(a => (a.Cennik.ID == c.ID) && (a.Start >= od) && (a.Start <= dt));
        }

        private void CreateUslugaDlaKlienta(UslugaCykliczna u)
        {
            using (var t = contextApp.DbSession.BeginTransaction())
            {
                var rck = new RejestrCzynnosciKnt
                {
                    Cennik = u.Usluga,
                    Kontrahenci = u.Klient,
                    Okres = Common.Functions.CustomDateTime.FirstMonthDay(DateTime.Today),
                    Start = Common.Functions.CustomDateTime.FirstMonthDay(DateTime.Today),
                    CzasTrwania = 1,
                    Wartosc = Common.Functions.Converters.LongToDecimal(u.Kwota),
                    CenaJedn = u.Usluga.Wartosc,
                    Users = contextApp.DbSession.Query<Users>().FirstOrDefault(a => a.ID == 1)
                };
                // The commit comes before the event, so listeners hear only of records already
                // saved.
                contextApp.DbSession.Save(rck);
                t.Commit();
                OnEvent("Utworzono czynność dla klienta " + u.Klient.PritenoLogin + " : " + u.Usluga.Nazwa);
            }
        }
    }
}
