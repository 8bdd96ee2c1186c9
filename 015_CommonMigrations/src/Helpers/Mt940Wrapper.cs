/*
 * Downloads bank statements through the Mt940 service API, stores new transactions in the database
 * and reads them back for a date range. PobierzZMt940 keeps the raw response in a field and saves
 * only the items not yet stored for the account. It then returns every stored transaction in the
 * range, including ones saved by earlier calls, each with its current import status.
 * ConvertToMt940File writes that kept response out as MT940 text, so it has to follow
 * PobierzZMt940 on the same instance. AktualizujDatyWaznosciKonta refreshes an account's consent
 * expiry date only once that date is no longer in the future.
 */
using Common.Migrations.Items;
using Meltalix.Business;
using Meltalix.DB;
using Meltalix.DB.Model;
using Mt940.Api;
using Mt940.Models.Responses;
using Mt940.Utils;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Migrations.Helpers
{
    public class Mt940Wrapper
    {
        /// <summary>
        /// Set by PobierzZMt940 and read by ConvertToMt940File; it is null until the first
        /// download.
        /// </summary>
        private Mt940.Models.Responses.WyciagBankowyResponse response;
        private readonly ContextApp context;
        private readonly Mt940Service api;
        public Mt940Wrapper(ContextApp context)
        {
            this.context = context;
            this.api = ApiInstance.GetMt940Service();
        }
        public List<Mt940Item> PobierzZMt940(DateTime dataOd, DateTime dataDo, KontoMt940 konto)
        {
            this.response = this.api.GetWyciag(dataOd, dataDo, konto.NrKonta);
            this.SaveToDB(response.Pozycje, konto);
            return this.SelectData(dataOd, dataDo, konto);
        }

        public void AktualizujDatyWaznosciKonta(KontoMt940 konto)
        {
            // A date still in the future needs no refresh; a date equal to or earlier than now
            // triggers the API call.
            if (konto.DataWaznosciZgod > DateTime.Now)
            {
                return;
            }
            try
            {
                var dataWaznosciZgody = this.api.GetDataWaznosciZgody(konto.Mt940Id);
                // A null date from the API leaves the account unchanged.
                if (dataWaznosciZgody == null)
                {
                    return;
                }

                using (ITransaction tran = this.context.DbSession.BeginTransaction())
                {
                    konto.DataWaznosciZgod = dataWaznosciZgody.Value;
                    this.context.DbSession.Update(konto);
                    tran.Commit();
                }
            }
            catch (Exception e)
            {
                // Errors are logged and absorbed, so the caller cannot tell a failed refresh from
                // one that was skipped.
                this.context.AddLogEx("Błąd Mt940Wrapper=>AktualizujDatyWaznosciKonta", e);
            }
        }

        public void ConvertToMt940File(string file)
        {
            string str = Mt940Generate.ToMt940(this.response);
            System.IO.File.WriteAllText(file, str);
        }

        public void SaveToDB(List<WyciagBankowyItem> list, KontoMt940 konto)
        {
            using (ITransaction tran = this.context.DbSession.BeginTransaction())
            {
                foreach (WyciagBankowyItem item in list)
                {
                    // An item counts as already stored when the same account has a transaction
                    // with the same ItemId, checked with one query per item; rows that already
                    // exist, and their import status, are left untouched.
                    if (this
                        .context
                        .DbSession
                        .Query<Mt940BankTransaction>()
                        .Any(a => a.KontoMt940.ID == konto.ID && a.ItemId == item.ItemId) == false)
                    {
                        // New rows start as DONT_IMPORT, which is the status the import wrapper
                        // looks for; any transaction type other than Obciazenie is stored as
                        // Wplata.
                        Mt940BankTransaction model = new Mt940BankTransaction()
                        {
                            AdresKnt = item.AdresKnt,
                            DataKsiegowania = item.DataKsiegowania,
                            DataOperacji = item.DataOperacji,
                            ItemId = item.ItemId,
                            Kwota = item.Kwota,
                            NawaKnt = item.NawaKnt,
                            NrKontaBankowego = item.NrKontaBankowego,
                            SaldoPoOperacji = item.SaldoPoOperacji,
                            StatusTrans = StatusTransakcjiMt940.DONT_IMPORT,
                            TransactionId = item.TransactionId,
                            TypTransakcji = item.TypTransakcji == Mt940.Models.Responses.TypTransakcji.Obciazenie ? Meltalix.DB.TypTransakcjiMt940.Obciazenie : Meltalix.DB.TypTransakcjiMt940.Wplata,
                            Tytul = item.Tytul,
                            KontoMt940 = konto,
                            Waluta = item.Waluta
                        };
                        this.context.DbSession.Save(model);
                    }
                }
                // A single commit covers the whole list, so an exception before this point leaves
                // none of the new items saved.
                tran.Commit();
            }
        }

        public List<Mt940Item> SelectData(DateTime dataOd, DateTime dataDo, KontoMt940 konto)
        {
            // Both ends of the booking-date range are inclusive, and each stored entity is wrapped
            // unchanged in an Mt940Item.
            return this.context.DbSession.Query<Mt940BankTransaction>()
                .Where(a => a.KontoMt940.ID == konto.ID && a.DataKsiegowania >= dataOd && a.DataKsiegowania <= dataDo)
                .Select(a => new Mt940Item
                {
                    WyciagItem = a
                }).ToList();
        }
    }
}
