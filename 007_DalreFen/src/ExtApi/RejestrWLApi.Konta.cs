using RestSharp;
using System;
using System.Collections.Generic;
using DalreFen.ExtApiItems;

namespace DalreFen.ExtApi
{
    public partial class RejestrWLApi
    {
        /// <summary>
        /// The subjects the register lists for a bank account on the given day.
        /// </summary>
        public SearchBankAccountWLRoot GetPodmiotByAccount(string bank_account, DateTime date)
        {
            var req = $"/api/search/bank-account/{bank_account}";
            var pars = new Dictionary<string, string>
            {
                { "date", date.ToString("yyyy-MM-dd") }
            };
            return GetRestResponse<SearchBankAccountWLRoot>(req, Method.Get, pars);
        }
    }
}
