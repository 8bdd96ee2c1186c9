using System.Linq;

namespace Common.Functions
{
    public static class NipExt
    {
        /// <summary>
        /// Splits a NIP written with its country prefix (e.g. DE123456789) into the country code and
        /// the number. Without a prefix the given country is taken, or PL when defaultPl is set and
        /// none is given; digitsOnly keeps only the digits of a Polish NIP.
        /// </summary>
        public static (string iso, string nip) SplitIsoAndNip(string country, string nip, bool defaultPl, bool digitsOnly)
        {
            var iso = (country ?? string.Empty).Trim().ToUpper();
            nip = (nip ?? string.Empty).Trim();
            if (nip.Length > 2 && char.IsLetter(nip[0]) && char.IsLetter(nip[1]))
            {
                iso = nip.Substring(0, 2).ToUpper();
                nip = nip.Substring(2).Trim();
            }
            if (iso.Length == 0 && defaultPl) iso = "PL";
            if (digitsOnly && iso == "PL") nip = new string(nip.Where(char.IsDigit).ToArray());
            return (iso, nip);
        }
    }
}
