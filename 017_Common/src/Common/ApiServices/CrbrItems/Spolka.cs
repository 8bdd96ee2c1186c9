/*
 * Company record inside each entry: identifiers, full name, legal form code with its description,
 * a structured registered-office address and several fields left as object.
 */
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class Spolka
    {
        [JsonProperty("nip")]
        public string Nip { get; set; }

        [JsonProperty("krs")]
        public string Krs { get; set; }

        [JsonProperty("pelnaNazwa")]
        public string PelnaNazwa { get; set; }

        [JsonProperty("formaOrganizacyjna")]
        public string FormaOrganizacyjna { get; set; }

        [JsonProperty("formaOrganizacyjnaOpis")]
        public string FormaOrganizacyjnaOpis { get; set; }

        [JsonProperty("postepowanie")]
        public object Postepowanie { get; set; }

        [JsonProperty("adresSiedziby")]
        public AdresSiedziby AdresSiedziby { get; set; }

        /// <summary>
        /// The foreign address, trust register and discrepancy fields are object, so each holds a
        /// JObject, a JArray, a scalar or null as the JSON gives.
        /// InformacjeOSpolkachIBeneficjentach types its own "listaInformacjiORozbieznosciach" key
        /// as a list instead.
        /// </summary>
        [JsonProperty("adresZagranicznySiedziby")]
        public object AdresZagranicznySiedziby { get; set; }

        [JsonProperty("rejestrZagranicznyTrust")]
        public object RejestrZagranicznyTrust { get; set; }

        [JsonProperty("listaInformacjiORozbieznosciach")]
        public object ListaInformacjiORozbieznosciach { get; set; }

        [JsonProperty("idTech")]
        public string IdTech { get; set; }
    }
}
