/*
 * One share or right held by a beneficiary. Each coded field is paired with its description text,
 * and privilege types are listed as RodzajUprzywilejowanium items.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class InformacjeOUdzialeLubUprawnieniach
    {
        /// <summary>
        /// Non-nullable int: Json.NET throws on a JSON null, and a missing key yields 0.
        /// </summary>
        [JsonProperty("charakterUdzialu")]
        public int CharakterUdzialu { get; set; }

        [JsonProperty("rodzajWlasnosci")]
        public string RodzajWlasnosci { get; set; }

        [JsonProperty("rodzajWlasnosciOpis")]
        public string RodzajWlasnosciOpis { get; set; }

        [JsonProperty("jednostkaMiaryUdzialu")]
        public string JednostkaMiaryUdzialu { get; set; }

        [JsonProperty("jednostkaMiaryUdzialuOpis")]
        public string JednostkaMiaryUdzialuOpis { get; set; }

        /// <summary>
        /// The quantity is kept as the string from the JSON, and nothing here parses it as a
        /// number.
        /// </summary>
        [JsonProperty("ilosc")]
        public string Ilosc { get; set; }

        [JsonProperty("rodzajUprzywilejowania")]
        public List<RodzajUprzywilejowanium> RodzajUprzywilejowania { get; set; }

        [JsonProperty("opisPrzywileju")]
        public string OpisPrzywileju { get; set; }

        [JsonProperty("uprWlasPosrednie")]
        public object UprWlasPosrednie { get; set; }

        [JsonProperty("inneUprBO")]
        public object InneUprBO { get; set; }

        [JsonProperty("idTech")]
        public string IdTech { get; set; }
    }
}
