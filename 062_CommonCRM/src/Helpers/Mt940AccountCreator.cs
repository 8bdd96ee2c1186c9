/*
 * Creates or updates a contractor's MT940 bank accounts from an account list, all inside one
 * transaction. Accounts are matched by account number, and new ones are added to the contractor's
 * collection. The full collection is returned afterwards, including accounts that were not in the
 * input.
 */
using Meltalix.Business;
using Meltalix.DB.Model;
using Mt940.Models.Responses;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM.Helpers
{
    public class Mt940AccountCreator
    {
        private readonly ContextApp context;

        public Mt940AccountCreator(ContextApp context)
        {
            this.context = context;
        }

        public List<KontoMt940> UtworzKonta(Kontrahenci knt,List<AccountResponseItem> konta)
        {
            // Reloads the contractor so that the match below runs against the accounts now stored
            // in the database.
            context.DbSession.Refresh(knt);

            using (var tr = context.DbSession.BeginTransaction())
            {
                foreach (var item in konta)
                {
                    
                    // A duplicate number in the input matches the account created earlier in the
                    // loop, so the later item's data is what remains.
                    var k = knt.KontaMt940.FirstOrDefault(a => a.NrKonta == item.NrKonta);
                    if (k == null)
                    {
                        k = new KontoMt940 {
                            Klient = knt,
                            NrKonta = item.NrKonta};
                        knt.KontaMt940.Add(k);
                    }
                    // Every account in the input gets the current time, even if it already
                    // existed.
                    k.DataUdostepnienia = DateTime.Now;
                    k.DataWaznosciZgod = item.DataWaznosciZgody;
                    k.Mt940Id = item.Id;
                    k.NazwaBanku = item.NazwaBanku;
                    context.DbSession.SaveOrUpdate(k);
                }
                tr.Commit();
            }
            return knt.KontaMt940.ToList();
        }
    }
}
