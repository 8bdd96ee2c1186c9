using Newtonsoft.Json;
using System.Collections.Generic;

namespace Common.MojeBiuro.Class
{
    public class VatCode
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("label")]
        public string Label { get; set; }

        [JsonProperty("rate")]
        public decimal Rate { get; set; }

        [JsonProperty("declaration_country")]
        public Country DeclarationCountry { get; set; }
    }

    public class VatCodeItem
    {
        [JsonProperty("vat_code")]
        public VatCode VatCode { get; set; }
    }

    public class VatCodeRequest : Request
    {
        [JsonProperty("vat_codes")]
        public Dictionary<string, VatCodeItem> VatCodes { get; set; } = new Dictionary<string, VatCodeItem>();
    }

    public class Country
    {
        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class DeclarationCountryItem
    {
        [JsonProperty("declaration_country")]
        public Country Country { get; set; }
    }

    public class CountryRequest : Request
    {
        [JsonProperty("declaration_countries")]
        public Dictionary<string, DeclarationCountryItem> DeclarationCountries { get; set; } = new Dictionary<string, DeclarationCountryItem>();
    }

    public class Vehicle
    {
        [JsonProperty("id")]
        public long Id { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }
    }

    public class VehicleItem
    {
        [JsonProperty("vehicle")]
        public Vehicle Vehicle { get; set; }
    }

    public class VehicleRequest : Request
    {
        [JsonProperty("vehicles")]
        public Dictionary<string, VehicleItem> Vehicles { get; set; } = new Dictionary<string, VehicleItem>();
    }
}
