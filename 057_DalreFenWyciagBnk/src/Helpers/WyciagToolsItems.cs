using DalreFen.Core;
using DalreFen.WyciagBnk.Consts;
using DalreFen.WyciagBnk.Langs;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalreFen.WyciagBnk.Helpers
{
    /// <summary>
    /// Reads amounts, dates, balances, operation types and counterparties out of statement lines. The ref
    /// methods cut what they read out of the text.
    /// </summary>
    public static partial class WyciagToolsItems
    {
        /// <summary>
        /// An amount with two decimals, thousands grouped by space, dot or comma, e.g. -1 234,56 or 1,234.56;
        /// not part of a date or a longer number.
        /// </summary>
        private static readonly Regex kwotaRegex = new Regex(@"(?<![\d.,])(?<minus>-\s?)?(?<kw>\d{1,3}(?:[ \u00A0.]\d{3})+,\d{2}|\d{1,3}(?:[ \u00A0,]\d{3})+\.\d{2}|\d+[.,]\d{2})(?!\d|[.,]\d)");

        private static readonly Regex kodPocztowy = new Regex(@"\b\d{2}-\d{3}\b");

        /// <summary>
        /// Amounts in the line, cut out of it. Below full quality (OCR rather than the text layer) an O, o, l
        /// or I standing between digits is read as the digit.
        /// </summary>
        public static List<decimal> GetAmountsByText(ref string text, double lineQuality)
        {
            if (lineQuality < 100)
            {
                text = Regex.Replace(text, @"(?<=\d[\s.,]?)[Oo](?=[\s.,]?\d)", "0");
                text = Regex.Replace(text, @"(?<=\d[\s.,]?)[lI](?=[\s.,]?\d)", "1");
            }
            var kwoty = new List<decimal>();
            text = kwotaRegex.Replace(text, m =>
            {
                kwoty.Add(ToDecimal(m));
                return " ";
            });
            return kwoty;
        }

        /// <summary>
        /// Where each amount of the line starts, with its text.
        /// </summary>
        public static Dictionary<int, string> GetPozKwotByLine(string text)
        {
            return kwotaRegex.Matches(text).Cast<Match>().ToDictionary(m => m.Index, m => m.Value);
        }

        private static decimal ToDecimal(Match m)
        {
            var kw = m.Groups["kw"].Value.Replace(" ", "").Replace("\u00A0", "");
            // The separator before the last two digits is the decimal one; the other kind groups thousands.
            kw = kw[kw.Length - 3] == ',' ? kw.Replace(".", "").Replace(",", ".") : kw.Replace(",", "");
            var v = decimal.Parse(kw, CultureInfo.InvariantCulture);
            return m.Groups["minus"].Success ? -v : v;
        }

        private static List<(int Index, int Length, DateTime Data)> FindDates(string text, List<string> patterns)
        {
            var found = new Dictionary<int, (int Index, int Length, DateTime Data)>();
            foreach (var p in patterns)
            {
                foreach (Match m in Regex.Matches(text, @"(?<!\d)(?:" + p + @")(?!\d)"))
                {
                    int y = int.Parse(m.Groups["y"].Value), mc = int.Parse(m.Groups["m"].Value), d = int.Parse(m.Groups["d"].Value);
                    if (!found.ContainsKey(m.Index) && mc >= 1 && mc <= 12 && d >= 1 && d <= DateTime.DaysInMonth(y, mc))
                    {
                        found.Add(m.Index, (m.Index, m.Length, new DateTime(y, mc, d)));
                    }
                }
            }
            return found.Values.OrderBy(x => x.Index).ToList();
        }

        private static string CutDates(string text, List<(int Index, int Length, DateTime Data)> dates)
        {
            foreach (var d in dates.OrderByDescending(x => x.Index))
            {
                text = text.Remove(d.Index, d.Length).Insert(d.Index, " ");
            }
            return text;
        }

        /// <summary>
        /// Dates of the line in the statement's language (Vars.LangItem), cut out of it.
        /// </summary>
        public static List<DateTime?> GetDatyByLine(ref string text)
        {
            var dates = FindDates(text, Vars.LangItem.DatePatterns);
            text = CutDates(text, dates);
            return dates.Select(x => (DateTime?)x.Data).ToList();
        }

        /// <summary>
        /// Dates of the text keyed by where they started, cut out of it.
        /// </summary>
        public static Dictionary<int, DateTime> GetDatyByLine(ref string text, Languages lang)
        {
            var dates = FindDates(text, LangManager.InitLang(lang).DatePatterns);
            text = CutDates(text, dates);
            return dates.ToDictionary(x => x.Index, x => x.Data);
        }

        /// <summary>
        /// Where each date of the line starts.
        /// </summary>
        public static List<int> GetPozDatyByLine(string text, Languages lang)
        {
            return FindDates(text, LangManager.InitLang(lang).DatePatterns).Select(x => x.Index).ToList();
        }

        /// <summary>
        /// The dates of a statement-period line (one naming the period, e.g. "okres od ... do ..."), in
        /// order; empty for any other line.
        /// </summary>
        public static List<DateTime> GetDatesOkres(string text)
        {
            if (!RegexExt.IsMatch(WyciagConsts.Okres, text))
            {
                return new List<DateTime>();
            }
            return FindDates(text, Vars.LangItem.DatePatterns).Select(x => x.Data).ToList();
        }

        public static bool IsSaldoPocz(string text)
        {
            return RegexExt.IsMatch(WyciagConsts.SaldoPoczatkowe, text);
        }

        public static bool IsSaldoKon(string text)
        {
            return RegexExt.IsMatch(WyciagConsts.SaldoKoncowe, text);
        }

        /// <summary>
        /// Whether the line names the closing balance, and by how many of the phrases.
        /// </summary>
        public static (bool isMatch, int HitsCount) IsSaldoKoncowe(string text)
        {
            int hits = WyciagConsts.SaldoKoncowe.Count(p => Regex.IsMatch(text, p, RegexOptions.IgnoreCase));
            return (hits > 0, hits);
        }

        /// <summary>
        /// A page header or footer: the bank's own phrases or a page number.
        /// </summary>
        public static bool IsEndPage(string text, string[] endPageWords)
        {
            return RegexExt.IsMatch(endPageWords.Concat(WyciagConsts.KoniecStrony), text);
        }

        /// <summary>
        /// Cuts a VAT amount ("w tym VAT 23,00") out of the line; true when there was one.
        /// </summary>
        public static bool KwotaVatByLine(ref string text)
        {
            var found = false;
            foreach (var p in WyciagConsts.KwotaVat)
            {
                var r = new Regex(p, RegexOptions.IgnoreCase);
                if (r.IsMatch(text))
                {
                    text = r.Replace(text, " ");
                    found = true;
                }
            }
            return found;
        }

        public static bool IsTypeOperation(string text)
        {
            return RegexExt.IsMatch(WyciagConsts.TypyOperacji.Keys, text);
        }

        /// <summary>
        /// The operation type named in the text; orgTyp gets the phrase as written, which is replaced by the
        /// '#' separator. Empty when the text names none.
        /// </summary>
        public static string GetTypeOperation(ref string text, out string orgTyp)
        {
            foreach (var typ in WyciagConsts.TypyOperacji)
            {
                var m = Regex.Match(text, typ.Key, RegexOptions.IgnoreCase);
                if (m.Success)
                {
                    orgTyp = m.Value;
                    text = text.Remove(m.Index, m.Length).Insert(m.Index, "#");
                    return typ.Value;
                }
            }
            orgTyp = string.Empty;
            return string.Empty;
        }

        /// <summary>
        /// Name and address of a counterparty: the address starts at a street prefix or a postal code and
        /// runs to the postal code line; the name is the text before it on that line, else the line above.
        /// Returns the name followed by the address lines and cuts them out of the text; empty when no
        /// address is found.
        /// </summary>
        public static List<string> GetNameAddressByText(ref string text)
        {
            var lines = text.Split('\n').ToList();
            for (int i = 0; i < lines.Count; i++)
            {
                var m = WyciagConsts.Adres.Select(p => Regex.Match(lines[i], p, RegexOptions.IgnoreCase)).Where(x => x.Success).OrderBy(x => x.Index).FirstOrDefault();
                if (m == null)
                {
                    continue;
                }
                string name;
                int first = i;
                if (lines[i].Substring(0, m.Index).Trim().Length > 0)
                {
                    name = lines[i].Substring(0, m.Index).Trim();
                    lines[i] = lines[i].Substring(m.Index);
                }
                else if (i > 0)
                {
                    name = lines[i - 1].Trim();
                    first = i - 1;
                }
                else
                {
                    return new List<string>();
                }
                int last = i;
                if (!kodPocztowy.IsMatch(lines[i]) && i + 1 < lines.Count && kodPocztowy.IsMatch(lines[i + 1]))
                {
                    last = i + 1;
                }
                var ret = new List<string> { name };
                ret.AddRange(lines.Skip(i).Take(last - i + 1).Select(x => x.Trim()));
                lines.RemoveRange(first, last - first + 1);
                text = string.Join("\n", lines);
                return ret;
            }
            return new List<string>();
        }
    }
}
