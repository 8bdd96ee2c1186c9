/*
 * JSON shapes for a bank-account check reply. The root's "result" object holds AccountAssigned
 * plus the request id and time, all kept as raw strings.
 */
using Newtonsoft.Json;

namespace Meltalix.Business.ExternalApiResults
{
    public class CheckBankAccountResult
    {
        [JsonProperty("accountAssigned")]
        public string AccountAssigned { get; set; }

        [JsonProperty("requestDateTime")]
        public string RequestDateTime { get; set; }

        [JsonProperty("requestId")]
        public string RequestId { get; set; }
    }

    public class CheckBankAccountRoot
    {
        [JsonProperty("result")]
        public CheckBankAccountResult Result { get; set; }
    }


}
