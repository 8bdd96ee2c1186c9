using Meltalix.Business.ExternalApiResults;
using RestSharp;
using RestSharp.Authenticators.OAuth2;
using System;
using System.Collections.Generic;

namespace Meltalix.Business.ExternalApi
{
    /// <summary>
    /// Client of the online OCR panel: lists a client's recognised invoices, returns one with its
    /// XML and file address, and confirms who took it.
    /// </summary>
    public class BrarotecRestApi : RestApiCore
    {
        public string ApiUrl { get; private set; }

        public BrarotecRestApi(string url)
        {
            ApiUrl = url;
            client = new RestClient(url);
        }

        /// <summary>
        /// The panel's address under the service address of the licence.
        /// </summary>
        public static string GetOcrUrl(string serviceUrl)
        {
            return serviceUrl.TrimEnd('/') + "/ocr/";
        }

        public void Login()
        {
            AuthResult result = GetRestResponse<AuthResult>("api/login", Method.Post, new { apiKey = ContextApp.API_KEY });
            if (result.Errors?.Count > 0 || string.IsNullOrEmpty(result.Token))
            {
                throw new Exception("Błąd logowania do panelu OCR\n" + string.Join("\n", result.Errors ?? new List<string>()));
            }

            client = new RestClient(new RestClientOptions(ApiUrl)
            {
                Authenticator = new OAuth2AuthorizationRequestHeaderAuthenticator(result.Token, "Bearer")
            });
        }

        public List<string> GetInvoiceList(string nip)
        {
            return GetRestResponse<List<string>>("api/invoices", Method.Get, new Dictionary<string, string> { { "nip", nip } });
        }

        public List<string> GetInvoiceListByDates(string nip, DateTime start, DateTime end)
        {
            return GetRestResponse<List<string>>("api/invoices", Method.Get, new Dictionary<string, string>
            {
                { "nip", nip },
                { "from", start.ToString("yyyy-MM-ddTHH:mm:ss") },
                { "to", end.ToString("yyyy-MM-ddTHH:mm:ss") }
            });
        }

        /// <summary>
        /// Null when the panel holds no invoice under the index.
        /// </summary>
        public InvoiveItem GetOneInvoice(string nip, string indeks)
        {
            ResponseResult resp = GetResponseContent("api/invoice", Method.Get, new Dictionary<string, string> { { "nip", nip }, { "indeks", indeks } }, 40000);
            if (resp.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }

            return GetRestResponse<InvoiveItem>(resp);
        }

        public void ComminInvoice(string indeks, string pobral)
        {
            GetResponseContent("api/commit", Method.Post, new CommitInvoiceModel { Indeks = indeks, Pobral = pobral }, 40000);
        }
    }
}
