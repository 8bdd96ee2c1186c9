/*
 * Country code and name for one citizenship. It has the same shape as PanstwoZamieszkania but is a
 * separate type.
 */
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class Obywatelstwo
    {
        [JsonProperty("kodKraju")]
        public string KodKraju { get; set; }

        [JsonProperty("nazwa")]
        public string Nazwa { get; set; }
    }
}
