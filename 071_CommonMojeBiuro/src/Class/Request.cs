using Newtonsoft.Json;

namespace Common.MojeBiuro.Class
{
    /// <summary>
    /// Every answer of the service carries its status; the items sit in an object keyed by index
    /// ("0", "1", ...) beside a "parameters" entry, whose item deserializes empty.
    /// </summary>
    public class Request
    {
        [JsonProperty("status")]
        public Status Status { get; set; }
    }

    public class Status
    {
        [JsonProperty("code")]
        public string Code { get; set; }
    }

    public class ErrorItem
    {
        [JsonProperty("error")]
        public Error Error { get; set; }
    }

    public class Error
    {
        [JsonProperty("field")]
        public string Field { get; set; }

        [JsonProperty("message")]
        public string Message { get; set; }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Field) ? Message : Field + ": " + Message;
        }
    }
}
