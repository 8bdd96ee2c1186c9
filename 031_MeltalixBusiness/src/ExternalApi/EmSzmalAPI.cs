using Common.Functions;
using Common.Types;
using Meltalix.Business.emSzmalItems;
using Meltalix.DB.Model;
using Newtonsoft.Json;
using NHibernate;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Meltalix.Business.ExternalApi
{
    /// <summary>
    /// Client of the emSzmal banking service: the history of a bank account read with the account owner's login
    /// at the bank. Every request is written to BankApiLog (the service allows 30 in 30 minutes).
    /// </summary>
    public class EmSzmalAPI : RestApiCore
    {
        private static EmSzmalAPI instance;
        private ISession session;
        private string sessionId;

        /// <summary>
        /// Address of the service.
        /// </summary>
        public static string Url { get; set; } = "http://127.0.0.1:8791/emszmal/";

        private EmSzmalAPI()
        {
            client = new RestClient(Url);
        }

        public static EmSzmalAPI GetInstance(ISession session)
        {
            if (instance == null || instance.client.Options.BaseUrl.ToString() != new Uri(Url).ToString())
            {
                instance = new EmSzmalAPI();
            }
            instance.session = session;
            return instance;
        }

        /// <summary>
        /// The message of the service's last answer that the user should read.
        /// </summary>
        public string Message { get; private set; }

        public bool IsMessage => !string.IsNullOrEmpty(Message);

        /// <summary>
        /// The operations of the account booked in the range; providerPassword is encrypted (Converters.Encrypt).
        /// </summary>
        public List<Transaction> GetAccountHistory(BankAccount account, string providerPassword, DateRange zakres)
        {
            sessionId = Guid.NewGuid().ToString();
            var request = new AccountHistoryReqest
            {
                SessionId = sessionId,
                ProviderId = (int)account.Bank,
                Authentication = new Authentication
                {
                    UserLogin = account.ProviderLogin,
                    UserPassword = Converters.Decrypt(providerPassword)
                },
                Data = new emSzmalItems.Data
                {
                    AccountNumber = account.Number,
                    DateSince = zakres.Start.ToString("yyyy-MM-dd"),
                    DateTo = zakres.End.ToString("yyyy-MM-dd")
                }
            };
            session.Save(new BankApiLog { AccountNumber = account.Number, CreatedOn = DateTime.Now });
            session.Flush();
            var resp = GetResponseContent("AccountHistory", Method.Post, request, 120000);
            if (!resp.OK)
            {
                var error = string.IsNullOrEmpty(resp.ResponseContent) ? null : JsonConvert.DeserializeObject<ErrorRequest>(resp.ResponseContent);
                Message = error?.Error?.Message ?? resp.StatusCode.ToString();
                throw new Exception(Message);
            }
            Message = null;
            return JsonConvert.DeserializeObject<TransactionRequest>(resp.ResponseContent).Transactions ?? new List<Transaction>();
        }

        /// <summary>
        /// What the bank asks in the second authentication step of the history request in progress.
        /// </summary>
        public SecondPhaseAuthentication GetSecondPhase()
        {
            return GetRestResponse<SecondPhaseAuthentication>("SecondPhase", Method.Post, new AccountRequest { SessionId = sessionId });
        }

        /// <summary>
        /// Sends the code of the bank's second authentication step of the history request in progress.
        /// </summary>
        public void SendAuthenticationCode(string code)
        {
            var request = new AuthenticationReqest { SessionId = sessionId, AuthenticationCode = code };
            var resp = GetResponseContent("Authentication", Method.Post, request, 40000);
            if (!resp.OK)
            {
                throw new Exception(resp.ResponseContent);
            }
        }
    }
}
