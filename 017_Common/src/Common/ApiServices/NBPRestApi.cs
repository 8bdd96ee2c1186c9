using Newtonsoft.Json.Linq;
using System;
using System.Net;

namespace Common.ApiServices
{
    public class NBPApiResult
    {
        public decimal Kurs { get; set; }
        public DateTime Data { get; set; }
    }

    /// <summary>
    /// Average exchange rates of the NBP (table A).
    /// </summary>
    public class NBPRestApi
    {
        public static string Adres { get; set; } = "https://api.nbp.pl/api/exchangerates/rates/a/";

        /// <summary>
        /// The rate published on the given day; throws when there is none (a holiday or weekend).
        /// </summary>
        public NBPApiResult GetKursFromDate(string waluta, DateTime data)
        {
            using (var client = new WebClient())
            {
                var odpowiedz = JObject.Parse(client.DownloadString($"{Adres}{waluta.ToLower()}/{data:yyyy-MM-dd}/?format=json"));
                var kurs = odpowiedz["rates"][0];
                return new NBPApiResult()
                {
                    Kurs = (decimal)kurs["mid"],
                    Data = (DateTime)kurs["effectiveDate"]
                };
            }
        }
    }
}
