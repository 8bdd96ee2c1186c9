/*
 * One reporting person. It has the same name, identifier, citizenship and residence fields as
 * ListaBeneficjentow, plus a list of FunkcjeZglaszajacego roles in place of the shares list.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class ListaZglaszajacych
    {
        [JsonProperty("pesel")]
        public string Pesel { get; set; }

        [JsonProperty("dataUrodzenia")]
        public object DataUrodzenia { get; set; }

        [JsonProperty("imiePierwsze")]
        public string ImiePierwsze { get; set; }

        [JsonProperty("imieDrugieINastepne")]
        public string ImieDrugieINastepne { get; set; }

        [JsonProperty("nazwisko")]
        public string Nazwisko { get; set; }

        [JsonProperty("obywatelstwo")]
        public List<Obywatelstwo> Obywatelstwo { get; set; }

        [JsonProperty("panstwoZamieszkania")]
        public PanstwoZamieszkania PanstwoZamieszkania { get; set; }

        /// <summary>
        /// Loosely typed: an object or array arrives as a JObject or JArray and a scalar as a boxed
        /// value, so callers must test the runtime type.
        /// </summary>
        [JsonProperty("inneInformacje")]
        public object InneInformacje { get; set; }

        [JsonProperty("funkcjeZglaszajacego")]
        public List<FunkcjeZglaszajacego> FunkcjeZglaszajacego { get; set; }

        [JsonProperty("idTech")]
        public string IdTech { get; set; }
    }
}
