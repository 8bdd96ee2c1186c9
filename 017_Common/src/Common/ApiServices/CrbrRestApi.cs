using Common.ApiServices.CrbrItems;
using Newtonsoft.Json;
using System;
using System.Net;
using System.Text;

namespace Common.ApiServices
{
    /// <summary>
    /// Client of the CRBR register's search: the companies of a NIP with their beneficial owners and
    /// the persons who reported them.
    /// </summary>
    public class CrbrRestApi
    {
        public static string Adres { get; set; } = Environment.GetEnvironmentVariable("CRBR_URL") ?? "http://127.0.0.1:8792/crbr/";

        public CrbrRoot GetCrbrData(string nip)
        {
            var zapytanie = new RequestData()
            {
                KontekstWyszukania = 1,
                Nip = nip,
                CzasPobraniaDanych = DateTimeOffset.Now.ToUnixTimeMilliseconds()
            };

            using (var client = new WebClient() { Encoding = Encoding.UTF8 })
            {
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                var odpowiedz = client.UploadString($"{Adres}wyszukaj", JsonConvert.SerializeObject(zapytanie));
                return JsonConvert.DeserializeObject<CrbrRoot>(odpowiedz);
            }
        }
    }
}
