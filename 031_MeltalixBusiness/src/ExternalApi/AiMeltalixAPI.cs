/*
 * Calls the AI invoice service over REST with a JWT, sending invoice data to its Position endpoint
 * to add it or to get its parsed positions back. The token lives in ContextApp, so later instances
 * reuse it, and the constructor logs in only when no token is stored. Login then swaps in a client
 * carrying the new token. Each data call goes through GetRestResponse, which checks the HTTP
 * status, then the service's error list, and then unwraps Data.
 */
using Common.Functions;
using Meltalix.Lang;
using Meltalix.Data.AiItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using Newtonsoft.Json;
using RestSharp;
using RestSharp.Authenticators;
using Common.Types;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace Meltalix.Business.ExternalApi
{
    public class AiMeltalixAPI : IDisposable
    {
        private RestClient client;

        private readonly string url = Properties.Settings.Default.AiMeltalixApiUrl;

        public AiMeltalixAPI()
        {
            try
            {
                var options = new RestClientOptions(url);
                // The authenticator is set only when a token exists and is left unset when it is
                // empty.
                if (!string.IsNullOrEmpty(ContextApp.AiMeltalixApiToken))
                {
                    options.Authenticator = new JwtAuthenticator(ContextApp.AiMeltalixApiToken);
                }

                client = new RestClient(options);

                if (string.IsNullOrEmpty(ContextApp.AiMeltalixApiToken))
                {
                    // With no stored token, logs in with the stored user and the ToMd5 form of the
                    // stored password; any failure here or in building the client becomes the
                    // fixed-message exception below.
                    Login(ContextApp.AiMeltalixApiUser, ContextApp.AiMeltalixApiPassword.ToMd5());
                }
            }
            catch
            {
                throw new Exception("Błąd logowanie do usługi API Ai Meltalix");
            }
        }

        /// <summary>
        /// A no-op once the client has an authenticator; otherwise posts the credentials, stores
        /// the returned token in ContextApp and replaces the client.
        /// </summary>
        public void Login(string user_name, string password)
        {
            if (client.Options.Authenticator == null)
            {
                var request = new RestRequest("api/Users/login", Method.Post);

                request.AddJsonBody(new { usermail = user_name, password = password });

                var response = client.Execute(request);
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new Exception(string.Format(MainLang.error_api_send, response.StatusCode, response.ErrorMessage));
                }
                string content = response.Content;
                var returnItem = JsonConvert.DeserializeObject<Telrivan.API.ReturnItem2>(content);
                // A non-null error list aborts, with each Desc on its own line as the message.
                if (returnItem.Errors != null)
                {
                    string errors = string.Empty;
                    foreach (Telrivan.API.Error error in returnItem.Errors)
                    {
                        errors += error.Desc + "\n";
                    }
                    throw new Exception(errors);
                }
                // The token is read from the top-level token property of the raw body.
                var parsedContent = JsonConvert.DeserializeObject(content);
                string token = ((dynamic)parsedContent).token;
                ContextApp.AiMeltalixApiToken = token;
                client = new RestClient(new RestClientOptions(url) { Authenticator = new JwtAuthenticator(token) });
            }
        }

        public string AddInvoice(DaneFakturyPos df)
        {
            return GetRestResponse<string>("Position", Method.Put, df);
        }

        public List<PozycjeFaktury> GetPositionInvoice(DaneFakturyPos df)
        {
            return GetRestResponse<List<PozycjeFaktury>>("Position", Method.Post, df);
        }

        /// <summary>
        /// Here url is the relative path, hiding the field of that name: "Position" becomes
        /// api/Position.
        /// </summary>
        private T GetRestResponse<T>(string url, Method method, object model)
        {
            // 40000 ms is a 40-second limit for each data call; the login request sets none.
            var request = new RestRequest("api/" + url, method) { Timeout = TimeSpan.FromMilliseconds(40000) };
            if (model!=null)
            {
                request.AddJsonBody(model);
            }

            var response = client.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(string.Format(MainLang.error_api_send, response.StatusCode, response.ErrorMessage));
            }
            var returnItem = JsonConvert.DeserializeObject<Telrivan.API.ReturnItem2>(response.Content);
            if (returnItem.Errors != null)
            {
                string errors = string.Empty;
                foreach (Telrivan.API.Error error in returnItem.Errors)
                {
                    errors += error.Desc+"\n";
                }
                throw new Exception(errors);
            }

            T resultItems;
            // A string result is cast straight from Data; other types are round-tripped through
            // JSON text, e.g. an array into List<PozycjeFaktury>.
            if (typeof(T) == typeof(string))
                resultItems = (T)returnItem.Data;
            else
                resultItems = JsonConvert.DeserializeObject<T>(returnItem.Data.ToString());
            return resultItems;
        }

        /// <summary>
        /// Only drops the client reference; the token in ContextApp stays set.
        /// </summary>
        public void Dispose()
        {
            client = null;
        }
    }
}
