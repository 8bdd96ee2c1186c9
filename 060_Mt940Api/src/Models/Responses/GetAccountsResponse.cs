using System;
using System.Collections.Generic;

namespace Mt940.Models.Responses
{
    public class GetAccountsResponse
    {
        public List<AccountResponseItem> Accounts { get; set; } = new List<AccountResponseItem>();
    }

    public class AccountResponseItem
    {
        /// <summary>
        /// Identyfikator konta w serwisie (KontoMt940.Mt940Id)
        /// </summary>
        public string Id { get; set; }
        public string NrKonta { get; set; }
        public string NazwaBanku { get; set; }
        public DateTime DataWaznosciZgody { get; set; }
    }
}
