/*
 * Top of the deserialized JSON tree. It holds request metadata and a list of per-company entries
 * of type InformacjeOSpolkachIBeneficjentach.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class CrbrRoot
    {
        [JsonProperty("wniosekOInformacjeMeta")]
        public WniosekOInformacjeMeta WniosekOInformacjeMeta { get; set; }

        [JsonProperty("informacjeOSpolkachIBeneficjentach")]
        public List<InformacjeOSpolkachIBeneficjentach> InformacjeOSpolkachIBeneficjentach { get; set; }
    }
}
