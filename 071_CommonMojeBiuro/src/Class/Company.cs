using Newtonsoft.Json;
using System.Collections.Generic;

namespace Common.MojeBiuro.Class
{
    public class Company
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("nip")]
        public string Nip { get; set; }

        [JsonProperty("vat_payer")]
        public int VatPayer { get; set; }
    }

    public class UserCompany
    {
        [JsonProperty("company")]
        public Company Company { get; set; }
    }

    public class UserCompanyItem
    {
        [JsonProperty("user_company")]
        public UserCompany UserCompany { get; set; }
    }

    public class UserCompanyRequest : Request
    {
        [JsonProperty("user_companies")]
        public Dictionary<string, UserCompanyItem> UserCompanies { get; set; } = new Dictionary<string, UserCompanyItem>();
    }

    public class CompanyItem
    {
        [JsonProperty("company")]
        public Company Company { get; set; }
    }

    public class CompanyRequest : Request
    {
        [JsonProperty("companies")]
        public Dictionary<string, CompanyItem> Companies { get; set; } = new Dictionary<string, CompanyItem>();
    }
}
