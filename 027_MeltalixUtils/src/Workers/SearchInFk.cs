using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using NHibernate;
using System;
using System.Collections.Generic;

namespace Meltalix.Utils.Workers
{
    /// <summary>
    /// Searches the accounting program for invoices of every client stored in the database.
    /// </summary>
    public class SearchInFk
    {
        readonly ISession session;

        public SearchInFk(ISession session)
        {
            this.session = session;
        }

        /// <summary>
        /// Makes one program query per client, using that client's PritenoLogin. Clients with no
        /// matches are left out, so an empty list means nothing was found for any client.
        /// </summary>
        public List<SearchInFkResultItem> Search(IProgramFKClass program, DateTime dataOd, DateTime dataDo, string nip, string nazwa)
        {
            var results = new List<SearchInFkResultItem>();

            var KontrahenciDB = DB.DataLoaders.LoadKontrahenci(session);
            foreach (DB.Model.Kontrahenci itemContractors in KontrahenciDB)
            {
                List<RejestrVatItem> foundItems = program.SearchInvoiceInFk(dataOd, dataDo, itemContractors.PritenoLogin, nip, nazwa);
                if (foundItems.Count > 0)
                {
                    results.Add(new SearchInFkResultItem()
                    {
                        KlientName = itemContractors.Nazwa,
                        KlientLoginFk = itemContractors.PritenoLogin,
                        Dokumenty = foundItems
                    });
                }
            }
            return results;
        }
    }
}
