/*
 * Code and description pair for one privilege type listed under a share or right entry.
 */
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class RodzajUprzywilejowanium
    {
        [JsonProperty("kod")]
        public string Kod { get; set; }

        [JsonProperty("opis")]
        public string Opis { get; set; }
    }
}
