/*
 * Shared date-finding helpers for field analysers that read dates from text lines. Numeric dates
 * are found with the patterns_date regular expressions, and dates written with month names use the
 * language's month table, which Init loads. Each candidate string is converted by String2Dt, and
 * most helpers keep it only when it falls after start_date and before the current moment. Each hit
 * becomes a ResultFakturaItem carrying the line, the position found by SearchPosition and the
 * parsed date. Init must run before the month-name helpers, because it fills miesiace.
 */
using System.Collections.Generic;
using DalreFen.DaneFaktury;
using RestSharp;
using Newtonsoft.Json;
using DalreFen.Lang;
using DalreFen.Helpers;
using DalreFen.Interfaces;
using System.Text.RegularExpressions;
using Common.Functions;
using System;
using System.Linq;
using DalreFen.Core.DocItems;

namespace DalreFen.Analizers.Items
{
    public class BaseDate : CoreAnalizer, AnalizeItems.IFakturaItem
    {
        /// <summary>
        /// Four numeric layouts: two, two and four digits; four digits first; one- or two-digit
        /// parts with dots and a two-digit year; and two-digit parts with a two-digit year. The two
        /// short-year patterns also capture the non-digit that ends them, so the text passed to
        /// String2Dt can carry one trailing character.
        /// </summary>
        protected readonly string[] patterns_date = new string[]{
            @"\d{2}[-,—./]\d{2}[-,—./]\d{4}",
            @"\d{4}[-,—./]\d{2}[-,—./]\d{2}",
            @"\d{1,2}[.]\d{1,2}[.]\d{2}(\D|$)",
            @"\d{2}[-,—./]\d{2}[-,—./]\d{2}(\D|$)"

        };
        /// <summary>
        /// Maps a month number to a ';'-separated list of name variants; Init replaces it with the
        /// language's table.
        /// </summary>
        protected Dictionary<int, string> miesiace = new Dictionary<int, string>();
        /// <summary>
        /// Lower bound for accepted dates, set to 5000 days before the moment the object was
        /// created; SetStartDate overrides it.
        /// </summary>
        protected DateTime start_date = DateTime.Now.AddDays(-5000);
        /// <summary>
        /// Letter-to-digit substitutions and removal of spaces beside dots, available to derived
        /// analysers.
        /// </summary>
        protected Dictionary<string, string> replacment = new Dictionary<string, string> { { "i", "1" }, { "s", "5" }, { "o", "0" }, { "q", "4" }, { "U", "0"}, { ". ", "."}, { " .", "."} };
        protected string output_format = "dd-MM-yyyy";

        public void SetStartDate(DateTime start)
        {
            start_date = start;
        }
        public override void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            miesiace = lang.Transalte.Miesiace;
        }
        /// <summary>
        /// Adds each in-range date matched in l to daty, keyed by date, so the first hit for a date
        /// wins and later ones are ignored. When _res is given, that same object is stored for
        /// every new date; only when it is null is a fresh item built with the match position in
        /// line. Both bounds are strict, so dates equal to start_date or to the current moment are
        /// rejected.
        /// </summary>
        protected void SearchDate(Dictionary<DateTime, ResultFakturaItem> daty, ResultFakturaItem _res, LineItem line, string l, string pattern)
        {
            foreach (Match m_date in Regex.Matches(l, pattern))
            {
                var dt = m_date.Value.String2Dt();
                if (dt != null)
                {
                    if (dt > start_date && dt < DateTime.Now)
                    {
                        if (!daty.ContainsKey(dt.Value))
                        {
                            var item = _res;
                            if (item == null)
                            {
                                var positionItem = SearchPosition(m_date.Value, line);
                                item = new ResultFakturaItem(line, positionItem, dt);
                            }
                            daty.Add(dt.Value, item);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Works like SearchDate but without the shared item, and its upper bound is 31 days after
        /// now, so dates in the near future are accepted.
        /// </summary>
        protected void SearchDateF(Dictionary<DateTime, ResultFakturaItem> daty, LineItem line, string l, string pattern)
        {
            foreach (Match m_date in Regex.Matches(l, pattern))
            {
                var dt = m_date.Value.String2Dt();
                if (dt != null)
                {
                    if (dt > start_date && dt < DateTime.Now.AddDays(31))
                    {
                        if (!daty.ContainsKey(dt.Value))
                        {
                            var position = SearchPosition(m_date.Value, line);
                            daty.Add(dt.Value, new ResultFakturaItem(line, position, dt.Value));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first in-range date written with a month name, searching lines in order,
        /// then months, then variants; returns null when none is found. Example: with variant "mar"
        /// for key 3, the text "12 mar 2020" is lowered, the name is replaced by 3 and the spaces
        /// by slashes, giving "12/3/2020" for String2Dt.
        /// </summary>
        protected ResultFakturaItem GetDateStringMonth()
        {
            foreach (var l in Lines)
            {
                foreach (var m in miesiace)
                {
                    foreach (var m1 in m.Value.Split(';'))
                    {
                        // Month names come from the language as ';'-separated variants and are
                        // compared case-insensitively, both sides lowered.
                        if (l.Text.ToLower().IndexOf(m1.ToLower()) > -1)
                        {
                            // Only the first run of digits, optional space, the name, optional
                            // space and digits in the line is tried.
                            Regex rg_str = new Regex($@"\d+[\s]?{m1}[\s]?\d+", RegexOptions.IgnoreCase);
                            var m_str = rg_str.Match(l.Text);
                            if (m_str.Success)
                            {
                                var dt = m_str.Value.ToLower().Replace(m1.ToLower(), m.Key.ToString()).Replace(" ", "/").String2Dt();
                                if (dt != null)
                                {
                                    if (dt > start_date && dt < DateTime.Now)
                                    {
                                        var position = SearchPosition(m_str.Value, l);
                                        return new ResultFakturaItem(l, position, dt);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Collects month-name dates on one line, at most one per variant, with no start_date or
        /// current-date check, unlike the other helpers. Example: "12 mar 2020" with key 3 becomes
        /// "12 -3- 2020" and, once spaces are removed, "12-3-2020". Items are grouped by date and
        /// flattened by SelectMany, so repeats of a date are all kept.
        /// </summary>
        protected List<ResultFakturaItem> ReplaceStrMonth(LineItem line)
        {
            var dictionary = new Dictionary<DateTime, List<ResultFakturaItem>>();

            foreach (var m in miesiace)
            {
                foreach (var m1 in m.Value.Split(';'))
                {
                    if (line.Text.ToLower().IndexOf(m1.ToLower()) > -1)
                    {
                        Regex rg_str = new Regex($@"\d+[\s]?{m1}[\s]?\d+", RegexOptions.IgnoreCase);
                        var m_str = rg_str.Match(line.Text);
                        if (m_str.Success)
                        {
                            var dt = m_str.Value.Replace(m1, $"-{m.Key}-").Replace(" ", "").String2Dt();
                            if (dt != null)
                            {
                                if (!dictionary.ContainsKey(dt.Value))
                                {
                                    dictionary.Add(dt.Value, new List<ResultFakturaItem>());
                                }
                                var position = SearchPosition(m_str.Value, line);
                                var result_item = new ResultFakturaItem(line, position, dt);
                                dictionary[dt.Value].Add(result_item);
                            }
                        }
                    }
                }
            }
            return dictionary.SelectMany(a => a.Value).ToList();
        }

        /// <summary>
        /// Runs every numeric pattern over one line and returns all in-range hits grouped by date.
        /// Unlike SearchDate it keeps duplicates, so text matched by two patterns, such as
        /// "12.03.20", appears twice.
        /// </summary>
        protected List<ResultFakturaItem> SearchDates(LineItem l)
        {
            var dictionary = new Dictionary<DateTime, List<ResultFakturaItem>>();
            foreach (var p in patterns_date)
            {
                foreach (Match m in Regex.Matches(l.Text, p))
                {
                    var dt = m.Value.String2Dt();
                    if (dt != null && dt > start_date && dt < DateTime.Now)
                    {
                        if (!dictionary.ContainsKey(dt.Value))
                        {
                            dictionary.Add(dt.Value, new List<ResultFakturaItem>());
                        }
                        var position = SearchPosition(m.Value, l);
                        var result_item = new ResultFakturaItem(l, position, dt);
                        dictionary[dt.Value].Add(result_item);
                    }
                }
            }
            return dictionary.SelectMany(a => a.Value).ToList();
        }
        /// <summary>
        /// Returns an empty string here; it is virtual so derived analysers can supply their own
        /// value.
        /// </summary>
        public virtual string GetDate()
        {
            return string.Empty;
        }
    }
}
