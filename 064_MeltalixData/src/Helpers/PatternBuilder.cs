using System.Text;
using System.Text.RegularExpressions;

namespace Meltalix.Data.Helpers
{
    /// <summary>
    /// Turns an invoice number into the pattern the number analyser learns per supplier: digit runs
    /// become [0-9]{n}, letters stay as they are and every other character becomes its own class,
    /// so "FV/12/2024" gives "FV[/][0-9]{2}[/][0-9]{4}".
    /// </summary>
    public static class PatternBuilder
    {
        public static string BuildPattern(string nr)
        {
            var sb = new StringBuilder();
            int i = 0;
            while (i < nr.Length)
            {
                char c = nr[i];
                if (char.IsDigit(c))
                {
                    int start = i;
                    while (i < nr.Length && char.IsDigit(nr[i])) i++;
                    sb.Append("[0-9]{").Append(i - start).Append('}');
                    continue;
                }
                if (char.IsLetter(c))
                    sb.Append(Regex.Escape(c.ToString()));
                else
                    sb.Append('[').Append(c).Append(']');
                i++;
            }
            return sb.ToString();
        }
    }
}
