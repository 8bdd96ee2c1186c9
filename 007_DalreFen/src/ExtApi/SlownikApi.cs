/*
 * Client for the dictionary service, which supplies WzorzecNrFvat patterns for a tax number and
 * records usage statistics. Both calls send a token header derived from apiToken and today's date,
 * so the header changes daily. Unlike the RestApiCore-based clients, it never throws on an HTTP
 * error status: the pattern call returns null and the statistics call ignores the reply.
 */
using Common.Functions.Crypt;
using DalreFen.ApiItems;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace DalreFen.ExtApi
{
    public class SlownikApi
    {
        private readonly RestClient client;
        /// <summary>
        /// The dictionary service's address: the SlownikApiUrl application setting, else the default one.
        /// </summary>
        public static string ApiUrl { get; set; } = System.Configuration.ConfigurationManager.AppSettings["SlownikApiUrl"] ?? "https://dictionary.example/";
        private readonly string apiToken = "YOUR_API_TOKEN";

        public SlownikApi()
        {
            client = new RestClient(ApiUrl);
        }

        public List<WzorzecNrFvat> GetWzorceFvat(string nip)
        {
            var request = new RestRequest($"api/PatternsByNIP?nip={nip}", Method.Get);
            // The header value is MD5Coder.EncodePassword applied to the token and the local date
            // as ddMMyyyy, joined by an underscore, so client and server must agree on the day.
            var Hashed_Token = MD5Coder.EncodePassword(string.Format("{0}_{1:ddMMyyyy}", apiToken, DateTime.Today));
            request.AddHeader("token", Hashed_Token);
            var response = client.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<List<WzorzecNrFvat>>(response.Content);
            }
            else
            {
                // Returns null, not an empty list, on any non-200 status, so callers must check
                // for it.
                return null;
            }
        }

        public void AddStats(int ilosc, string kluczBiura, string nip)
        {
            var request = new RestRequest("api/AddStatistic", Method.Post);
            var Hashed_Token = MD5Coder.EncodePassword(string.Format("{0}_{1:ddMMyyyy}", apiToken, DateTime.Today));
            request.AddHeader("token", Hashed_Token);

            var model = new StatsModel
            {
                IloscDok = ilosc,
                KluczBiura = kluczBiura,
                Nip = nip
            };

            request.AddJsonBody(model);
            // The response is not inspected, so failures are not reported to the caller.
            var response = client.Execute(request);
        }
    }
}
