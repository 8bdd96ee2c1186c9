/*
 * Json.NET model for the address object held in Spolka's "adresSiedziby" key. Each property binds
 * to the JSON key named in its attribute, so changing an attribute string breaks the mapping. A
 * key missing from the JSON leaves its property null.
 */
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class AdresSiedziby
    {
        [JsonProperty("kodPocztowy")]
        public string KodPocztowy { get; set; }

        [JsonProperty("wojewodztwo")]
        public string Wojewodztwo { get; set; }

        /// <summary>
        /// Code-like fields are typed object, so their runtime type follows the JSON token: a
        /// string, a boxed number, a JObject or JArray, or null. Readers must check the type before
        /// casting.
        /// </summary>
        [JsonProperty("wojewodztwoKod")]
        public object WojewodztwoKod { get; set; }

        [JsonProperty("gmina")]
        public object Gmina { get; set; }

        [JsonProperty("gminaKod")]
        public object GminaKod { get; set; }

        [JsonProperty("powiat")]
        public object Powiat { get; set; }

        [JsonProperty("powiatKod")]
        public object PowiatKod { get; set; }

        [JsonProperty("miejscowosc")]
        public string Miejscowosc { get; set; }

        [JsonProperty("miejscowoscKod")]
        public object MiejscowoscKod { get; set; }

        [JsonProperty("ulica")]
        public string Ulica { get; set; }

        [JsonProperty("brakUlicyWSlowniku")]
        public object BrakUlicyWSlowniku { get; set; }

        [JsonProperty("brakUlicWMiejscowosci")]
        public object BrakUlicWMiejscowosci { get; set; }

        [JsonProperty("nrDomu")]
        public string NrDomu { get; set; }

        [JsonProperty("nrLokalu")]
        public object NrLokalu { get; set; }
    }
}
