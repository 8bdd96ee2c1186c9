/*
 * Country code and name of residence. It is shaped like Obywatelstwo but cannot be used in its
 * place without copying the fields.
 */
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class PanstwoZamieszkania
    {
        [JsonProperty("kodKraju")]
        public string KodKraju { get; set; }

        [JsonProperty("nazwa")]
        public string Nazwa { get; set; }
    }
}
