/*
 * Finds the invoice date and the delivery date. Lines that match the language's date keyword regex
 * are tried first. If they yield dates, the first one becomes the invoice date and a keyword check
 * on its line picks the delivery date. Otherwise every line is scanned for dates, after month
 * names are turned into numbers, and the best candidate is chosen. Matching, replacement tables
 * and the output format come from BaseDate.
 */
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.DaneFaktury.HelperItems;
using DalreFen.Helpers;
using DalreFen.Interfaces;
using DalreFen.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    [AnalizeAttribute(AnalizeDataType.Data)]
    public class DataFakturyAnalizer : BaseDate
    {
        /// <summary>
        /// A regex, replaced in Init by the language's DataWord.
        /// </summary>
        private string dataWord = "da[tłl]a";

        public override void Init(IItemAnalizer itemAnalizer, DaneFaktury.Faktura faktura, List<ResultsItem> results, DalreFen.Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            dataWord = lang.Transalte.DataWord;
        }

        /// <summary>
        /// If no candidate is found, Faktura is left untouched. The delivery date is set only on
        /// the keyword path.
        /// </summary>
        public override void SearchItem()
        {
            base.SearchItem();

            ResultFakturaItem res;
            ResultFakturaItem d2 = null;
            var daty = new Dictionary<DateTime, ResultFakturaItem>();
            var datyKeyWord = DatyKeyWords();
            if (datyKeyWord.Count > 0)
            {
                res = datyKeyWord.FirstOrDefault();
                d2 = DateDostawySearch(datyKeyWord);
            }
            else
            {
                if (daty.Count==0)
                {
                    // Each found date is keyed by its value in the dictionary.
                    GetDatyByLines(Lines, daty);
                }

                if(daty.Count == 1)
                {
                    res = daty.FirstOrDefault().Value;
                }
                else if(daty.Count > 1)
                {
                    // With several dates, BestDateSearch prefers those from the previous calendar
                    // month.
                    res = BestDateSearch(daty);
                }
                else
                {
                    res = GetDateStringMonth();
                }
            }
            if (res == null)
            {
                return;
            }
            // Item is cast to DateTime, so every candidate must carry a DateTime.
            Faktura.Data.Data = ((DateTime)res.Item).ToString(output_format);
            Faktura.Data.SetPosition(res.Position);
            if (d2 != null)
            {
                Faktura.DataDostawy.Data = ((DateTime)d2.Item).ToString(output_format);
                Faktura.DataDostawy.SetPosition(d2.Position);
            }
        }

        /// <summary>
        /// For each line, the replacement table is applied first. Then the first match of each
        /// month pattern (patterns are separated by ';' in one entry) is replaced by "-MM-" from
        /// the month key, for example key 3 gives "-03-". Finally each date pattern is passed to
        /// SearchDate with the rewritten text.
        /// </summary>
        private void GetDatyByLines(List<LineItem> lines, Dictionary<DateTime, ResultFakturaItem> daty)
        {
            foreach (var q in lines)
            {
                var v = q.Text;
                foreach (var p in replacment)
                {
                    v = v.Replace(p.Key, p.Value);
                }

                foreach (var p1 in miesiace)
                {
                    foreach (var p in p1.Value.Split(';'))
                    {

                        var re3 = new Regex(p, RegexOptions.IgnoreCase);
                        var v3 = re3.Match(v);
                        if (v3.Success)
                        {
                            v = v.Replace(v3.Value, string.Format("-{0:D2}-", p1.Key));
                        }
                    }
                }

                foreach (var p in patterns_date)
                {
                    SearchDate(daty, null, q, v, p);
                }
            }
        }

        /// <summary>
        /// Only lines matching dataWord are searched. Month-name dates are tried first, and plain
        /// numeric dates only if that gave nothing. Results keep the order of Lines.
        /// </summary>
        private List<ResultFakturaItem> DatyKeyWords()
        {
            var datyKeyWord = new List<ResultFakturaItem>();
            var re2 = new Regex(dataWord, RegexOptions.IgnoreCase);
            foreach (var q in Lines)
            {
                var v2 = re2.Match(q.Text);
                if (v2.Success)
                {
                    var l = ReplaceStrMonth(q);
                    if(l.Count == 0)
                    {
                        l = SearchDates(q);
                    }
                    datyKeyWord.AddRange(l);
                }
            }
            return datyKeyWord;
        }

        /// <summary>
        /// AddMonths handles the year rollover, so a run in January looks at December of the
        /// previous year. Among the matches, the earliest date is returned.
        /// </summary>
        private ResultFakturaItem BestDateSearch(Dictionary<DateTime, ResultFakturaItem> daty)
        {
            var dt = DateTime.Now.AddMonths(-1);
            var d1 = daty.Where(h => h.Key.Year == dt.Year && h.Key.Month == dt.Month);
            if (d1.Count() > 0)
            {
                return d1.FirstOrDefault(a => a.Key == d1.Min(h => h.Key)).Value;
            }
            else
            {
                foreach (var q in daty)
                {
                    // Here dataWord is searched as plain text with IndexOf in the item's string,
                    // with spaces removed and lowercased.
                    if (q.Value.Item.ToString().Replace(" ", "").ToLower().IndexOf(dataWord) > -1)
                    {
                        return q.Value;
                    }
                }
            }
            return daty.FirstOrDefault().Value;
        }

        /// <summary>
        /// Returns the first candidate whose line's BaseText matches any of the keyword regexes.
        /// Without a match it returns the first candidate, which may be the same one used as the
        /// invoice date.
        /// </summary>
        private ResultFakturaItem DateDostawySearch(List<ResultFakturaItem> daty)
        {
            var arr = new string[] { @"dos[tłl]awy", "wykonania", @"us[łlI]ugi", @"sprzeda[żz]y", "zakupu" };
            foreach (var q in daty)
            {
                for (int i = 0; i < arr.Length; i++)
                {
                    var re1 = new Regex(arr[i], RegexOptions.IgnoreCase);
                    var str = q.Line.BaseText;
                    if (re1.Match(str).Success)
                    {
                        return q;
                    }
                }
            }
            return daty.FirstOrDefault();
        }
    }
}
