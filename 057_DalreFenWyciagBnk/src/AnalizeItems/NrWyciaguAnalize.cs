/*
 * Finds the statement number by trying each trimmed line in order; the first line that yields a
 * non-empty number wins. GetNumerWyciagu tries three case-insensitive patterns, from most to least
 * specific, and takes the first match of the first pattern that matches at all.
 */
using DalreFen.WyciagBnk.Attributes;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DalreFen.WyciagBnk.AnalizeItems
{
    [WyciagParam(WyciagParamType.NrWyciagu)]
    public class NrWyciaguAnalize : AnalizeCore
    {
        public override void DoAnalize()
        {
            base.DoAnalize();
            foreach (var res in Results)
            {
                for (int i = 0; i < res.Lines.Count; i++)
                {
                    var line = res.Lines[i];
                    string text = line.Text.Trim();
                    WyciagBankowy.NrWyciagu = GetNumerWyciagu(text);
                    if (!string.IsNullOrEmpty(WyciagBankowy.NrWyciagu))
                        return;
                }
            }
        }

        private static string GetNumerWyciagu(string text)
        {
            string ret = "";
            List<string> patterns = new List<string>{
                "numer[\\s]*wyci[ąa]gu[\\s:]*\\s*(\\d*[\\/]?\\d*)",
                "WYCI[ĄA]G[\\s]?nr\\s*[:]*\\s*(\\d*[\\/]?\\d*)",
                "nr\\s*[:]*\\s*(\\d*[\\/]?\\d*)?"
            };
            for (int i = 0; i < patterns.Count; i++)
            {
                string pattern = patterns[i];
                foreach (Match m in new Regex(pattern, RegexOptions.IgnoreCase).Matches(text))
                {
                    if (m.Success)
                    {
                        // Each pattern has one capturing group, so ret ends as group 1, trimmed;
                        // e.g. 'Wyciąg nr 12/3' gives '12/3'.
                        for (int gr = 1; gr < m.Groups.Count; gr++)
                        {
                            ret = m.Groups[gr].Value.Trim();
                        }
                        // Returns on the first successful match even when its group is empty, so
                        // later patterns are not tried for this line; e.g. 'Numer wyciągu: abc'
                        // yields an empty string and the caller moves on.
                        return ret;
                    }
                }
            }
            
            return ret;
        }
    }
}
