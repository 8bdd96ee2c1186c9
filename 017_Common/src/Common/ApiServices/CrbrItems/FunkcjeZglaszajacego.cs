/*
 * Code and description pair for one role, read from a "funkcjeZglaszajacego" array item.
 */
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class FunkcjeZglaszajacego
    {
        [JsonProperty("kod")]
        public string Kod { get; set; }

        [JsonProperty("opis")]
        public string Opis { get; set; }
    }
}
