using Newtonsoft.Json;
using System.Collections.Generic;

namespace Common.Settings
{
    /// <summary>
    /// A field of a company in the Bitrix CRM (crm.company.fields); Key is the field's name there.
    /// </summary>
    public class BitrixFieldSetting
    {
        public string Key { get; set; }
        [JsonProperty("title")]
        public string Title { get; set; }
        [JsonProperty("formLabel")]
        public string FormLabel { get; set; }
        [JsonProperty("isRequired")]
        public bool IsRequired { get; set; }
        [JsonProperty("isReadOnly")]
        public bool IsReadOnly { get; set; }
        [JsonProperty("isMultiple")]
        public bool IsMultiple { get; set; }
        [JsonProperty("items")]
        public List<BitrixItem> Items { get; set; }
    }

    /// <summary>
    /// One value of a list field.
    /// </summary>
    public class BitrixItem
    {
        public string ID { get; set; }
        public string VALUE { get; set; }
    }

    /// <summary>
    /// A CRM field filled from a client's property (KntField) or with a fixed value (Item).
    /// </summary>
    public class BitrixFieldMap
    {
        public BitrixFieldSetting BitrixField { get; set; }
        public string KntField { get; set; }
        public string Item { get; set; }
        public bool IsRequired => BitrixField != null && BitrixField.IsRequired;
    }
}

namespace Meltalix.Business.ExternalApi
{
    /// <summary>
    /// Reply of the CRM: the fields, or the error's description.
    /// </summary>
    public class BitrixRoot
    {
        [JsonProperty("result")]
        public Dictionary<string, Common.Settings.BitrixFieldSetting> Result { get; set; }
        [JsonProperty("error_description")]
        public string Error_description { get; set; }
    }

    /// <summary>
    /// Reply of a company or user search.
    /// </summary>
    public class BitrixFindCompanyRoot
    {
        [JsonProperty("result")]
        public List<BitrixFoundItem> Result { get; set; }
    }

    public class BitrixFoundItem
    {
        public int ID { get; set; }
    }
}
