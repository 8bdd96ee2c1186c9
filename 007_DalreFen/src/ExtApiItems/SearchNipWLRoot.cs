/*
 * JSON shape of the register's search-by-tax-number reply, which Newtonsoft deserialises through
 * the JsonProperty names. Dates arrive as strings, not DateTime values. The clients here read only
 * Subject.AccountNumbers and Subject.StatusVat.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;



namespace DalreFen.ExtApiItems
{
    // Response
    public class SearchNipWLRoot
    {
        [JsonProperty("result")]
        public ResultSearchNipWL Result;
    }
    public class RepresentativeSearchNipWL
    {
        [JsonProperty("firstName")]
        public string FirstName;
        [JsonProperty("lastName")]
        public string LastName;
        [JsonProperty("nip")]
        public string Nip;
        [JsonProperty("companyName")]
        public string CompanyName;
    }
    public class SubjectSearchNipWL
    {
        /// <summary>
        /// AuthorizedClerks and Partners have no model of their own, so each element arrives as a
        /// Newtonsoft JSON token.
        /// </summary>
        [JsonProperty("authorizedClerks")]
        public List<object> AuthorizedClerks;
        [JsonProperty("regon")]
        public string Regon;
        [JsonProperty("restorationDate")]
        public string RestorationDate;
        [JsonProperty("workingAddress")]
        public string WorkingAddress;
        [JsonProperty("hasVirtualAccounts")]
        public bool HasVirtualAccounts;
        [JsonProperty("krs")]
        public string Krs;
        [JsonProperty("restorationBasis")]
        public string RestorationBasis;
        /// <summary>
        /// Read by GetAccountNumbers and returned as is; it is null when the key is missing or
        /// null.
        /// </summary>
        [JsonProperty("accountNumbers")]
        public List<String> AccountNumbers;
        [JsonProperty("registrationDenialBasis")]
        public string RegistrationDenialBasis;
        [JsonProperty("nip")]
        public string Nip;
        [JsonProperty("removalDate")]
        public string RemovalDate;
        [JsonProperty("partners")]
        public List<object> Partners;
        [JsonProperty("name")]
        public string Name;
        [JsonProperty("registrationLegalDate")]
        public string RegistrationLegalDate;
        [JsonProperty("removalBasis")]
        public string RemovalBasis;
        [JsonProperty("pesel")]
        public string Pesel;
        [JsonProperty("representatives")]
        public List<RepresentativeSearchNipWL> Representatives;
        [JsonProperty("residenceAddress")]
        public string ResidenceAddress;
        [JsonProperty("registrationDenialDate")]
        public string RegistrationDenialDate;
        /// <summary>
        /// The only property here. The empty-string default stays when the reply lacks statusVat,
        /// but an explicit JSON null replaces it.
        /// </summary>
        [JsonProperty("statusVat")]
        public string StatusVat { get; set; } = "";
    }
    public class ResultSearchNipWL
    {
        /// <summary>
        /// Null when the reply has no subject.
        /// </summary>
        [JsonProperty("subject")]
        public SubjectSearchNipWL Subject;
        [JsonProperty("requestDateTime")]
        public string RequestDateTime;
        [JsonProperty("requestId")]
        public string RequestId;
    }
}
