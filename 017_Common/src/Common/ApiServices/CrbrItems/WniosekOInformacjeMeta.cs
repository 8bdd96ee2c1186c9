/*
 * Metadata with a request identifier and two timestamps, all held as strings and bound to the JSON
 * keys shown.
 */
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class WniosekOInformacjeMeta
    {
        [JsonProperty("identyfikatorZlozonegoWniosku")]
        public string IdentyfikatorZlozonegoWniosku { get; set; }

        [JsonProperty("dataICzasUdostepnieniaWniosku")]
        public string DataICzasUdostepnieniaWniosku { get; set; }

        [JsonProperty("dataICzasZlozeniaWniosku")]
        public string DataICzasZlozeniaWniosku { get; set; }
    }
}
