// Stand-in for Optima's COM library CDNHeal2 (configuration records: VAT rates).
using CDNBase;

namespace CDNHeal2
{
    public interface ICfgStawka
    {
        int ID { get; }

        /// <summary>
        /// The rate as text ("23.00" or "0.00"; exempt and out-of-scope rates "0").
        /// </summary>
        string Stawka { get; set; }

        /// <summary>
        /// The rate's name: "23.00 %", "ZW", "NP".
        /// </summary>
        string Symbol { get; set; }

        string KodKraju { get; set; }
    }

    public interface CfgStawka : ICfgStawka
    {
    }

    public class CfgStawkaClass : CfgStawka, IObiekt
    {
        public int ID { get; set; }

        public string Stawka { get; set; } = "0";

        public string Symbol { get; set; } = string.Empty;

        public string KodKraju { get; set; } = "PL";
    }
}
