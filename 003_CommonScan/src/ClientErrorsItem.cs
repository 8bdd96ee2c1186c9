/*
 * Reads and acknowledges logged errors for one counterparty. The client and application context
 * given to the constructor fix which counterparty and database session are used. GetErrors returns
 * that client's unchecked entries, and CheckErrors marks a list it is given as checked by the
 * logged-in user, all in one transaction.
 */
using System.Collections.Generic;
using System.Linq;
using Meltalix.Business;
using Meltalix.DB.Model;
using NHibernate;

namespace Common.Scan
{
    public class ClientErrorsItem
    {
        private readonly Kontrahenci client;
        private readonly ContextApp context;

        public ClientErrorsItem(Kontrahenci client, ContextApp context) {
            this.client = client;
            this.context = context;
        }

        public List<ErrorsLog> GetErrors() {
            // Only entries still unchecked are returned, so entries that went through CheckErrors
            // and were committed drop out of later calls.
            return context.DbSession.Query<ErrorsLog>().Where(a => a.Kontrahenci.ID == client.ID && !a.IsCheck).ToList();
        }

        public void CheckErrors(List<ErrorsLog> errors) {
            try {
                using ITransaction transaction = context.DbSession.BeginTransaction();
                //oznaczam ze bład został naprawiony
                errors.ForEach(a => a.IsCheck = true);
                //pobieram usera
                errors.ForEach(a => a.Users = context.LoginUser);
                // aktualizacja
                errors.ForEach(a => context.DbSession.Update(a));

                transaction.Commit();

            }
            catch {
                //tu sie nie powinno nic dziac
            }
        }
    }
}
