/*
 * Finds a registration number made of a district code from AnalizerParams.PowiatyNrRej followed by
 * digits and letters, and writes it to Faktura.NumerRejestracyjny.Text. SearchItem picks lines
 * with a registration keyword or one of its OCR variants. ReturnNumer searches that line and its
 * neighbours, SearchNrRej matches anchored patterns starting at each district code, and
 * CheckPowiat confirms the code.
 */
using DalreFen.AnalizeItems;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    [Analize(DalreFen.DaneFaktury.AnalizeDataType.NrRejestracyjny)]
    public class NrRejAnalizer : CoreAnalizer, IFakturaItem
    {
        public override void SearchItem()
        {
            // Any exception ends the scan silently; a number already written stays.
            try
            {
                string newLi = string.Empty;

                // newLi is not reset between lines, so the value left at the end comes from the
                // last keyword line whose search found a number. A keyword line that finds nothing
                // keeps the earlier value.
                for (int i = 0; i < Lines.Count; i++)
                {
                    string l = Lines[i].Text.ToUpper();

                    if (l.IndexOf("REJ") > -1
                        && l.IndexOf("NR") > -1)
                    {
                        newLi = ReturnNumer(l, AnalizerParams.PowiatyNrRej, i, Lines);
                    }
                    else if (l.IndexOf("REJ") > -1)
                    {
                        newLi = ReturnNumer(l, AnalizerParams.PowiatyNrRej, i, Lines);
                    }
                    else if (l.IndexOf("RĘJ") > -1)
                    {
                        newLi = ReturnNumer(l, AnalizerParams.PowiatyNrRej, i, Lines);
                    }
                    else if (l.IndexOf("REI") > -1)
                    {
                        newLi = ReturnNumer(l, AnalizerParams.PowiatyNrRej, i, Lines);
                    }
                    else if (l.IndexOf("RE'") > -1 && l.IndexOf("NR") > -1)
                    {
                        newLi = ReturnNumer(l, AnalizerParams.PowiatyNrRej, i, Lines);
                    }

                    if (!string.IsNullOrEmpty(newLi))
                    {
                        Faktura.NumerRejestracyjny.Text = newLi;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Tries the keyword line, then the line above, then the line below, and returns the first
        /// non-empty result or an empty string.
        /// </summary>
        private string ReturnNumer(string line_nospace, List<string> powiaty, int i, List<LineItem> lines)
        {
            string ret = SearchNrRej(line_nospace, powiaty);

            if (!string.IsNullOrEmpty(ret))
                return ret;

            if (i > 0)
            {
                line_nospace = lines[i - 1].Text.ToUpper();
                ret = SearchNrRej(line_nospace, powiaty);

                if (!string.IsNullOrEmpty(ret))
                    return ret;
            }

            if (i < lines.Count - 1)
            {
                line_nospace = lines[i + 1].Text.ToUpper();
                ret = SearchNrRej(line_nospace, powiaty);

                if (!string.IsNullOrEmpty(ret))
                    return ret;
            }

            return string.Empty;
        }

        /// <summary>
        /// Each district code found in the line starts a candidate substring at its first
        /// occurrence. Example with only "WA" found in "NR REJ. WA 12345": the candidate "WA 12345"
        /// fits the first pattern, CheckPowiat sees a space at index 2 and takes "WA", and
        /// "WA12345" is returned.
        /// </summary>
        private string SearchNrRej(string line, List<string> powiaty)
        {
            List<string> items = new List<string>();

            foreach (var p in powiaty)
            {
                int index = line.IndexOf(p);
                if (index > -1)
                {
                    string s = line.Substring(index);
                    items.Add(s);
                }
            }
            List<string> tmp_list = new List<string>();

            foreach (var pattern in patterns)
            {
                // The ^ anchor makes a plate start exactly at the district code. Pattern order,
                // not position in the line, decides which match comes first.
                Regex wzorzec = new Regex("^" + pattern);

                foreach (string l in items)
                {
                    MatchCollection match;

                    match = wzorzec.Matches(l);

                    foreach (Match m in match)
                    {
                        if (CheckPowiat(m.Value, powiaty))
                        {
                            tmp_list.Add(m.Value.Replace(" ", ""));
                        }
                        else
                        {
                            // Retries a code misread with L in place of I; every L in the match is
                            // swapped, not only those in the code.
                            string v = m.Value.Replace("L", "I");
                            if (CheckPowiat(v, powiaty))
                            {
                                tmp_list.Add(v.Replace(" ", ""));
                            }
                        }
                    }
                }
            }
            if (tmp_list.Count > 0)
                return tmp_list[0];
            return "";
        }

        /// <summary>
        /// A letter at index 2 means a three-letter code, otherwise two letters. Every pattern
        /// match has at least seven characters, so index 2 exists.
        /// </summary>
        private bool CheckPowiat(string input, List<string> powiaty)
        {
            bool hasThree = char.IsLetter(input[2]);

            string pl = input.Substring(0, 2);

            if (hasThree)
            {
                pl = input.Substring(0, 3);
            }

            return powiaty.Count(g => g == pl) > 0;
        }

        /// <summary>
        /// The first five shapes follow a two-letter code, the rest a three-letter one, each
        /// allowing one optional whitespace after the code. The letter classes cover both cases, so
        /// uppercased lines still match.
        /// </summary>
        private readonly string[] patterns = new[] {
            "[a-zA-Z]{2}[\\s]?[0-9]{5}",
            "[a-zA-Z]{2}[\\s]?[0-9]{4}[a-zA-Z]{1}",
            "[a-zA-Z]{2}[\\s]?[0-9]{3}[a-zA-Z]{2}",
            "[a-zA-Z]{2}[\\s]?[0-9]{1}[a-zA-Z]{1}[0-9]{3}",
            "[a-zA-Z]{2}[\\s]?[0-9]{1}[a-zA-Z]{2}[0-9]{2}",

            "[a-zA-Z]{3}[\\s]?[a-zA-Z]{1}[0-9]{3}",
            "[a-zA-Z]{3}[\\s]?[0-9]{2}[a-zA-Z]{2}",
            "[a-zA-Z]{3}[\\s]?[0-9]{1}[a-zA-Z]{1}[0-9]{2}",
            "[a-zA-Z]{3}[\\s]?[0-9]{2}[a-zA-Z]{1}[0-9]{2}",
            "[a-zA-Z]{3}[\\s]?[0-9]{1}[a-zA-Z]{2}[0-9]{1}",
            "[a-zA-Z]{3}[\\s]?[0-9]{2}[a-zA-Z]{2}",

            "[a-zA-Z]{3}[\\s]?[0-9]{5}",
            "[a-zA-Z]{3}[\\s]?[0-9]{4}[a-zA-Z]{1}",
            "[a-zA-Z]{3}[\\s]?[0-9]{3}[a-zA-Z]{2}",
            "[a-zA-Z]{3}[\\s]?[a-zA-Z]{1}[0-9]{2}[a-zA-Z]{1}",
            "[a-zA-Z]{3}[\\s]?[a-zA-Z]{1}[0-9]{1}[a-zA-Z]{2}"
        };
    }
}
