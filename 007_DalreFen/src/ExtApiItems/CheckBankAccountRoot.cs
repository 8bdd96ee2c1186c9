/*
 * JSON shape of the register's account-check reply. CheckAccount reads only
 * Result.AccountAssigned, which is kept as a string and compared with "tak".
 */
using Newtonsoft.Json;

namespace DalreFen.ExtApiItems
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
