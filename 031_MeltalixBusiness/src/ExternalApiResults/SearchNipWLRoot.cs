/*
 * JSON shapes for two kinds of reply read with Newtonsoft.Json. SearchNipWLRoot wraps a result
 * holding one subject plus a request id and time, and the subject carries registry data as strings
 * and lists. Root, Target and Address describe a separate reply with a name, VAT number, address
 * and processing date. Most members are public fields, which the JsonProperty attributes bind to
 * the camel-case keys just as they do properties.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Meltalix.Business.ExternalApiResults
{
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
        /// Elements are typed object, so each entry stays a JSON token, such as a JObject, rather
        /// than a typed class, and the same holds for Partners.
        /// </summary>
        [JsonProperty("authorizedClerks")]
        public List<object> AuthorizedClerks;

        [JsonProperty("regon")]
        public string Regon;

        /// <summary>
        /// Dates in this class are kept as raw strings, so no date parsing happens and an absent
        /// value stays null.
        /// </summary>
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
        /// Kept as strings, so leading zeros and the exact digits sent survive.
        /// </summary>
        [JsonProperty("accountNumbers")]
        public List<string> AccountNumbers;

        /// <summary>
        /// The only member with a default, so it reads empty rather than null when the key is
        /// absent.
        /// </summary>
        [JsonProperty("statusVat")]
        public string StatusVat { get; set; } = string.Empty;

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

        /// <summary>
        /// Each entry is parsed into RepresentativeSearchNipWL.
        /// </summary>
        [JsonProperty("representatives")]
        public List<RepresentativeSearchNipWL> Representatives;

        [JsonProperty("residenceAddress")]
        public string ResidenceAddress;

        [JsonProperty("registrationDenialDate")]
        public string RegistrationDenialDate;
    }

    public class ResultSearchNipWL
    {
        [JsonProperty("subject")]
        public SubjectSearchNipWL Subject;

        [JsonProperty("requestDateTime")]
        public string RequestDateTime;

        [JsonProperty("requestId")]
        public string RequestId;
    }

    public class Address
    {
        [JsonProperty("line1")]
        public string Line1 { get; set; }

        [JsonProperty("postcode")]
        public string Postcode { get; set; }

        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }
    }

    public class Target
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("vatNumber")]
        public string VatNumber { get; set; }

        [JsonProperty("address")]
        public Address Address { get; set; }
    }

    /// <summary>
    /// Top-level shape for the second reply, with Target nesting Address.
    /// </summary>
    public class Root
    {
        [JsonProperty("target")]
        public Target Target { get; set; }

        /// <summary>
        /// Unlike the string dates above, this is parsed into DateTime. A missing key leaves
        /// DateTime.MinValue, and text that is not a date makes deserialization throw.
        /// </summary>
        [JsonProperty("processingDate")]
        public DateTime ProcessingDate { get; set; }
    }
}
