using System;
using Mt940.Models;
using Mt940.Models.Responses;
using RestSharp;
using RestSharp.Authenticators;
using RestSharp.Authenticators.OAuth2;

namespace Mt940.Api
{
    public class Mt940Service
    {
        private readonly RestClient client;
        /// <summary>
        /// The token is fixed when the client is built; a later login does not update this
        /// instance, so create a new service through ApiInstance after expiry.
        /// </summary>
        public Mt940Service(string token)
        {

            var options = new RestClientOptions(Constants.URL)
            {
                Authenticator = new OAuth2AuthorizationRequestHeaderAuthenticator(token, "Bearer")
            };

            client = new RestClient(options);

        }

        /// <summary>
        /// Metoda sprawdzająca numer biura 
        /// </summary>
        /// <param name="biuroKey">Numer biura</param>
        /// <returns>Jeżeli numer biura jest nieprawidłowy zostanie wyrzucony wyjątek Serwisu</returns>
        public void CheckBiuro(string biuroKey)
        {
            var model = new CheckBiuroMV
            {
                BiuroId = biuroKey
            };

            // The result is discarded on purpose: a bad office key is reported only through the
            // exception from GetResultApiItem.
            client.SendPostRequest("check_biuro", model).GetResultApiItem<string>();
        }

        /// <summary>
        /// Metoda generujaca link 
        /// </summary>
        /// <param name="klientId">Numer identyfikujący klienta w serwisie </param>
        /// <param name="email">Email klienta</param>
        /// <returns>Wygenerowany link</returns>
        public string GenerateLink(string klientId, string email)
        {
            var model = new GenerateZgodyUrlMV
            {
                Id = klientId,
                ZgodyAccept = true,
                Email = email
            };

            // ZgodyAccept is always sent as true; the returned string is the consent link, or null
            // if the service returns no data.
            var response = client.SendPostRequest("get_zgody", model).GetResultApiItem<string>();

            return response!;
        }

        /// <summary>
        /// Metoda sprawdzająca przypisany numer API do Biura i Klienta
        /// </summary>
        /// <param name="biuroId">Numer identyfikacyjny biura przypisany przez serwis</param>
        /// <param name="apiId">Numer apiId klienta biura przypisany przez serwis</param>
        /// <returns>Jeżeli numery się zgadźdzają zostanie zwrócony unikatowy KontoId  a w przeciwnym razie poleci wyjątek</returns>
        public string ClientApiIdCheck(string biuroId, string apiId)
        {
            var model = new ClientCheckKeyMV
            {
                ApiKey = apiId,
                BiuroApiKey = biuroId
            };

            var response = client.SendPostRequest("client_check", model);

            // A null Data is returned as null despite the non-nullable string return type.
            return response.GetResultApiItem<string>()!;
        }

        /// <summary>
        /// Metoda zwracająca numery kont powiązanych z klientem KontoId
        /// </summary>
        /// <param name="klientId">Identyfikacyjny numer klienta</param>
        /// <returns>Wszystkie konta powiązane z klientem w postaci modelu resposne</returns>
        public GetAccountsResponse GetClientAccount(string klientId)
        {
            var model = new GetAccountsMV
            {
                ClientId = klientId
            };

            var response = client.SendPostRequest("get_accounts", model).GetResultApiItem<GetAccountsResponse>();

            return response!;
        }

        /// <summary>
        /// Metoda zwracająca wyciągi bankowe
        /// </summary>
        /// <param name="dataOd">Data od</param>
        /// <param name="dataDo">Data do</param>
        /// <param name="nrKonta">Numer konta</param>
        /// <returns>umieszczone wyciągi w postaci modelu response</returns>
        public WyciagBankowyResponse GetWyciag(DateTime dataOd, DateTime dataDo, string nrKonta)
        {

            var model = new GetWyciagBankowyMV
            {
                DataOd = dataOd,
                DataDo = dataDo,
                NrKonta = nrKonta
            };

            // A 120-second timeout instead of the default 30, since a statement download for a
            // date range can take longer than the other calls.
            var response = client.SendPostRequest("get_wyciag", model, 120).GetResultApiItem<WyciagBankowyResponse>();

            return response!;
        }

        /// <summary>
        /// Metoda zwracająca datę ważności zgody konta (kontoID)
        /// </summary>
        /// <param name="kontoId">indentyfikator konta</param>
        /// <returns>Zwraca datę ważności zgody</returns>
        public DateTime? GetDataWaznosciZgody(string kontoId)
        {
            // kontoId is appended to the query string unencoded, so characters such as & or #
            // change the request.
            var response = client.SendGetRequest("get_zgoda_data_waznosci", $"?id={kontoId}");

            // Null when the service returns no date for the account.
            return response.GetResultApiItem<DateTime?>();
        }
    }
}
