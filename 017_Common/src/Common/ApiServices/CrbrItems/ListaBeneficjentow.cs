/*
 * One beneficiary: name parts, an identifier, citizenships as a list of Obywatelstwo, a single
 * PanstwoZamieszkania and a list of held shares or rights. The person fields repeat those of
 * ListaZglaszajacych, but the two types share no base class, so code handling both must be written
 * for each.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Common.ApiServices.CrbrItems
{
    public class ListaBeneficjentow
    {
        [JsonProperty("pesel")]
        public string Pesel { get; set; }

        /// <summary>
        /// Typed object, so the value may be a string, a DateTime if Json.NET's date parsing
        /// converts it, or null.
        /// </summary>
        [JsonProperty("dataUrodzenia")]
        public object DataUrodzenia { get; set; }

        [JsonProperty("imiePierwsze")]
        public string ImiePierwsze { get; set; }

        [JsonProperty("imieDrugieINastepne")]
        public string ImieDrugieINastepne { get; set; }

        [JsonProperty("nazwisko")]
        public string Nazwisko { get; set; }

        [JsonProperty("obywatelstwo")]
        public List<Obywatelstwo> Obywatelstwo { get; set; }

        [JsonProperty("panstwoZamieszkania")]
        public PanstwoZamieszkania PanstwoZamieszkania { get; set; }

        [JsonProperty("nazwaBeneficjentaGrupowego")]
        public object NazwaBeneficjentaGrupowego { get; set; }

        [JsonProperty("informacjeOUprawnieniachPrzyslugujacychBeneficjentowiGrupowemuTrust")]
        public object InformacjeOUprawnieniachPrzyslugujacychBeneficjentowiGrupowemuTrust { get; set; }

        [JsonProperty("informacjeOUdzialeLubUprawnieniach")]
        public List<InformacjeOUdzialeLubUprawnieniach> InformacjeOUdzialeLubUprawnieniach { get; set; }

        [JsonProperty("idTech")]
        public string IdTech { get; set; }
    }
}
