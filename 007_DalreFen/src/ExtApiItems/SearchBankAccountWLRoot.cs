using Newtonsoft.Json;
using System.Collections.Generic;

namespace DalreFen.ExtApiItems
{
    /// <summary>
    /// The register's answer to a search by bank account.
    /// </summary>
    public class SearchBankAccountWLRoot
    {
        [JsonProperty("result")]
        public ResultSearchBankAccountWL Result;
    }

    public class ResultSearchBankAccountWL
    {
        [JsonProperty("subjects")]
        public List<SubjectSearchNipWL> Subjects = new List<SubjectSearchNipWL>();
        [JsonProperty("requestId")]
        public string RequestId;
    }
}
