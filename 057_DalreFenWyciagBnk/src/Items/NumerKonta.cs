using Common.Functions.Validators;
using System.Text.RegularExpressions;

namespace DalreFen.WyciagBnk.Items
{
    /// <summary>
    /// Polish account numbers (NRB) found in statement text.
    /// </summary>
    public static class NumerKonta
    {
        private static readonly Regex nrKontaRegex = new Regex(@"(?<!\d)(PL\s?)?(\d{2}(?:[ \u00A0]?\d{4}){6})(?!\d)", RegexOptions.IgnoreCase);

        /// <summary>
        /// Returns the first valid 26-digit number in the line (digits only, no PL) and cuts it out of the
        /// line; null when there is none.
        /// </summary>
        public static string GetNrKontaZLini(ref string line)
        {
            foreach (Match m in nrKontaRegex.Matches(line))
            {
                var nr = m.Groups[2].Value.Replace(" ", "").Replace("\u00A0", "");
                if (NaRachunkuBankowegoValidator.IsValidBankAccountNumber(nr))
                {
                    line = line.Remove(m.Index, m.Length);
                    return nr;
                }
            }
            return null;
        }

        /// <summary>
        /// The bank's four-digit code, the digits after the two check digits (e.g. 1140 for mBank); 0 when
        /// the number is too short.
        /// </summary>
        public static int GetNrBanku(string nrKonta)
        {
            if (nrKonta == null || nrKonta.Length < 6 || !int.TryParse(nrKonta.Substring(2, 4), out int nr))
            {
                return 0;
            }
            return nr;
        }
    }
}
