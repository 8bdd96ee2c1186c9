/*
 * Error reply shape whose code and message are both kept as strings.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Meltalix.Business.ExternalApiResults
{
    public class WLExceprion
    {
        [JsonProperty("code")]
        public string Code;
        [JsonProperty("message")]
        public string Message;
    }
}
