using Common.ApiServices.ViesItems;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace Common.ApiServices
{
    /// <summary>
    /// Client of the EU VIES service: checks an EU VAT number of a given member state.
    /// </summary>
    public class ViesApi
    {
        /// <summary>
        /// The service's address: the VIES_URL setting (application setting, else environment), else the public service.
        /// </summary>
        public static string Adres { get; set; } = System.Configuration.ConfigurationManager.AppSettings["VIES_URL"] ?? Environment.GetEnvironmentVariable("VIES_URL") ?? "https://ec.europa.eu/taxation_customs/vies/rest-api/";

        /// <summary>
        /// Messages for the error codes the service answers in errorWrappers.
        /// </summary>
        public static Dictionary<string, string> ErrorList { get; } = new Dictionary<string, string>()
        {
            { "INVALID_INPUT", "Nieprawidłowy kod kraju lub numer VAT." },
            { "SERVICE_UNAVAILABLE", "Usługa VIES jest niedostępna, spróbuj później." },
            { "MS_UNAVAILABLE", "Usługa państwa członkowskiego jest niedostępna, spróbuj później." },
            { "TIMEOUT", "Przekroczono czas oczekiwania na odpowiedź państwa członkowskiego." },
            { "VAT_BLOCKED", "Numer VAT jest zablokowany." },
            { "IP_BLOCKED", "Adres IP jest zablokowany przez VIES." },
            { "GLOBAL_MAX_CONCURRENT_REQ", "Przekroczono liczbę równoczesnych zapytań do VIES, spróbuj później." },
            { "MS_MAX_CONCURRENT_REQ", "Przekroczono liczbę równoczesnych zapytań do państwa członkowskiego, spróbuj później." }
        };

        /// <summary>
        /// An answer with errors (which the service gives with an error status) is returned with
        /// its ErrorWrappers filled.
        /// </summary>
        public ViesResponse CheckVatNumber(string nip, string krajKod)
        {
            var zapytanie = new { countryCode = krajKod, vatNumber = nip };
            using (var client = new WebClient() { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                string odpowiedz;
                try
                {
                    odpowiedz = client.UploadString($"{Adres}check-vat-number", JsonConvert.SerializeObject(zapytanie));
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    using (var reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                    {
                        odpowiedz = reader.ReadToEnd();
                    }
                }
                return JsonConvert.DeserializeObject<ViesResponse>(odpowiedz);
            }
        }
    }
}
