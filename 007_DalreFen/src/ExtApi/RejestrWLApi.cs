/*
 * Client for the register REST service, built on RestApiCore's blocking request helpers. Every
 * call puts the tax number into the path, and the search calls add today's local date as the date
 * query parameter. A non-200 reply makes GetRestResponse throw with the reply body as the message,
 * so each public method either returns parsed data or throws.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using DalreFen.ExtApiItems;

namespace DalreFen.ExtApi
{
    public partial class RejestrWLApi : RestApiCore
    {
        /// <summary>
        /// The register's address: the RejestrWLUrl application setting, else the public service.
        /// </summary>
        public static string Url { get; set; } = System.Configuration.ConfigurationManager.AppSettings["RejestrWLUrl"] ?? "https://wl-api.mf.gov.pl";

        /// <summary>
        /// Uses Url as it stands at construction time, so changing Url later affects only new
        /// instances.
        /// </summary>
        public RejestrWLApi()
        {
            client = new RestClient(Url);
        }

        public bool CheckAccount(string nip, string bank_account)
        {
            var req = $"/api/check/nip/{nip}/bank-account/{bank_account}";
            var content = GetRestResponse<CheckBankAccountRoot>(req, Method.Get, null);
            // True only when accountAssigned equals "tak", ignoring case; any other value gives
            // false.
            var ret = content.Result.AccountAssigned.ToLower().Equals("tak");

            return ret;
        }
        /// <summary>
        /// Searches by tax number as of today's local date, formatted yyyy-MM-dd.
        /// </summary>
        public SearchNipWLRoot SerachNipData(string nip)
        {
            var req = $"/api/search/nip/{nip}";
            var pars = new Dictionary<string, string>
            {
                { "date", DateTime.Now.ToString("yyyy-MM-dd") } // 2019-10-14
            };
            var content = GetRestResponse<SearchNipWLRoot>(req, Method.Get, pars);
            return content;
        }
        public List<string> GetAccountNumbers(string nip)
        {
            var data = SerachNipData(nip);
            var accounts = data.Result.Subject.AccountNumbers;
            return accounts;
        }

        /// <summary>
        /// Sends the search request itself rather than calling SerachNipData, then maps statusVat
        /// case-insensitively. Both "niezarejestrowany" and any unrecognised value give
        /// Niezarejestrowany.
        /// </summary>
        public StatusPodatnikVat StatusVatPodatnika(string nip)
        {
            var req = $"/api/search/nip/{nip}";
            var pars = new Dictionary<string, string>
            {
                { "date", DateTime.Now.ToString("yyyy-MM-dd") } // 2019-10-14
            };
            var content = GetRestResponse<SearchNipWLRoot>(req, Method.Get, pars);
            var statusVat = content.Result.Subject.StatusVat;

            switch (statusVat.ToLower())
            {
                case "czynny":
                    return StatusPodatnikVat.Czynny;
                case "zwolniony":
                    return StatusPodatnikVat.Zwolniony;
                case "niezarejestrowany":
                default:
                    return StatusPodatnikVat.Niezarejestrowany;
            }
        }

        /// <summary>
        /// Each call makes a fresh request to the register.
        /// </summary>
        public bool CzyJestPodatnikiemVat(string nip)
        {
            return StatusVatPodatnika(nip) == StatusPodatnikVat.Czynny;
        }
    }
}
