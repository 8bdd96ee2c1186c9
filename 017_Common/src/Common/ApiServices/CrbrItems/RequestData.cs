/*
 * Flat JSON payload of six fields. The date fields are plain strings, so whatever format callers
 * set is written unchanged. The two numbers default to 0 when not set.
 */
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class RequestData
    {
        [JsonProperty("kontekstWyszukania")]
        public int KontekstWyszukania { get; set; }

        [JsonProperty("nip")]
        public string Nip { get; set; }

        [JsonProperty("dataOd")]
        public string DataOd { get; set; }

        [JsonProperty("dataDo")]
        public string DataDo { get; set; }

        [JsonProperty("reCaptchaToken")]
        public string ReCaptchaToken { get; set; }

        [JsonProperty("czasPobraniaDanych")]
        public long CzasPobraniaDanych { get; set; }
    }
}
