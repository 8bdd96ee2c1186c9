/*
 * One company entry: the company record, its beneficiary and reporter lists, and several loosely
 * typed fields. Nested objects map onto the other classes in this namespace. A list stays null
 * when its key is absent and is empty when the JSON array is empty.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class InformacjeOSpolkachIBeneficjentach
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("dataZdarzenia")]
        public object DataZdarzenia { get; set; }

        [JsonProperty("dataPoczatkuPrezentacji")]
        public string DataPoczatkuPrezentacji { get; set; }

        [JsonProperty("dataKoncaPrezentacji")]
        public string DataKoncaPrezentacji { get; set; }

        [JsonProperty("skorygowane")]
        public object Skorygowane { get; set; }

        [JsonProperty("spolka")]
        public Spolka Spolka { get; set; }

        [JsonProperty("listaBeneficjentow")]
        public List<ListaBeneficjentow> ListaBeneficjentow { get; set; }

        [JsonProperty("listaZglaszajacych")]
        public List<ListaZglaszajacych> ListaZglaszajacych { get; set; }

        [JsonProperty("oswiadczenie")]
        public object Oswiadczenie { get; set; }

        /// <summary>
        /// bool is not nullable, so Json.NET throws on a JSON null here. A missing key leaves the
        /// value false.
        /// </summary>
        [JsonProperty("korekta")]
        public bool Korekta { get; set; }

        [JsonProperty("podpisy")]
        public object Podpisy { get; set; }

        [JsonProperty("listaInformacjiORozbieznosciach")]
        public List<object> ListaInformacjiORozbieznosciach { get; set; }
    }
}
