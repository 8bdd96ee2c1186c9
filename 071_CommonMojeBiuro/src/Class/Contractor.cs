using Newtonsoft.Json;
using System.Collections.Generic;

namespace Common.MojeBiuro.Class
{
    public class Contractor
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("nip")]
        public string Nip { get; set; }

        [JsonProperty("street")]
        public string Street { get; set; }

        [JsonProperty("zip")]
        public string Zip { get; set; }

        [JsonProperty("city")]
        public string City { get; set; }

        [JsonProperty("country")]
        public string Country { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("url")]
        public string Url { get; set; }

        [JsonProperty("payment_method")]
        public string PaymentMethod { get; set; }

        [JsonProperty("payment_days")]
        public int PaymentDays { get; set; }

        [JsonProperty("errors")]
        public Dictionary<string, ErrorItem> Errors { get; set; }
    }

    public class The0
    {
        [JsonProperty("contractor")]
        public Contractor Contractor { get; set; }
    }

    public class ContractorRequest : Request
    {
        [JsonProperty("contractors")]
        public Dictionary<string, The0> Contractors { get; set; } = new Dictionary<string, The0>();
    }
}
