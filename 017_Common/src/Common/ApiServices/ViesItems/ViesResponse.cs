using Newtonsoft.Json;
using System.Collections.Generic;

namespace Common.ApiServices.ViesItems
{
    /// <summary>
    /// The VIES answer to a VAT number check.
    /// </summary>
    public class ViesResponse
    {
        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }

        [JsonProperty("vatNumber")]
        public string VatNumber { get; set; }

        [JsonProperty("valid")]
        public bool Valid { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("address")]
        public string Address { get; set; }

        [JsonProperty("errorWrappers")]
        public List<ViesErrorWrapper> ErrorWrappers { get; set; }
    }

    public class ViesErrorWrapper
    {
        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
