/*
 * Two analysers fill invoice fields from OCR text lines: one sets the payment due date, the other
 * the currency. Init must run before SearchItem, because it loads the language keyword lists and,
 * for the due date, captures the invoice date element that later steps dereference. The due-date
 * analyser searches payment-term label lines first, then every line, and accepts a date 1 to 89
 * days after the invoice date. It falls back to the invoice date for card or cash payment, or when
 * nothing fits. The currency analyser tries currency words, then counts amounts followed by € or
 * $, then uses the language default.
 */
using Common.Functions;
using DalreFen.AnalizeItems;
using DalreFen.Core;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.Helpers;
using DalreFen.Interfaces;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    /// <summary>
    /// Due-date analyser; the date patterns, text replacements, date matching and output format
    /// used below come from the base class.
    /// </summary>
    [AnalizeAttribute(AnalizeDataType.DataTermin)]
    public class TerminAnalizer : BaseDate
    {
        /// <summary>
        /// Default card-or-cash patterns with o/0 and ó OCR variants; Init replaces them with the
        /// language's list.
        /// </summary>
        string[] CartOrCash = new string[] { "karta", "g(o|0)t(ó|o|0)wka" };
        /// <summary>
        /// Payment-term label pattern that tolerates OCR swaps of i/1/l, ł/l and ś/s; it is matched
        /// case-insensitively.
        /// </summary>
        readonly string[] terminPatterns = new string[] { @"term(i|1|l)n p(ł|l)atno(ś|s)ci" };
        /// <summary>
        /// Invoice date element captured in Init; found dates are compared with it, and it is
        /// copied when no due date is chosen.
        /// </summary>
        DataElement data_fvat;

        public override void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            CartOrCash = lang.Transalte.CartOrCash;
            data_fvat = faktura.Data;
        }

        public override void SearchItem()
        {
            base.SearchItem();
            /*
             *  1. Wyszukanie w pliku OCR wzorca 'Termin plantności'
             *  2. Sprawdzenie czy data jest wiekszana od daty faktury
             *  3. 1-3 -wartosc jako termin
             *  4. jeżeli puste -> szukanie po całym OCR wg wzorcow dat
             */
            List<LineItem> terminLines = SearchByPattern();
            // Dates are keyed by DateTime, so each date is held at most once; fromLabel records
            // whether they came from label lines.
            Dictionary<DateTime, ResultFakturaItem> daty = new Dictionary<DateTime, ResultFakturaItem>();
            bool fromLabel = false;
            if (terminLines.Count > 0)
            {
                daty = SearchDatesInLines(terminLines);
                fromLabel = daty.Count > 0;
            }

            // Every line is searched only when there were no label lines or those lines held no
            // date.
            if (daty.Count == 0)
            {
                daty = SearchDatesInLines(Lines);
            }

            // A single date found outside the due-date label lines is taken to be the invoice date
            // itself, so the due date is copied from the invoice date along with its position.
            if (daty.Count == 1 && !fromLabel)
            {
                Faktura.Termin.Name = data_fvat.Data;
                Faktura.Termin.SetPosition(data_fvat.GetPositionItem());
                return;
            }
            else
            {
                ResultFakturaItem termin = null;
                // A single date from label lines still goes through the range check; with zero
                // dates, termin stays null.
                if (daty.Count > 1 || fromLabel)
                {
                    termin = GetBestTermin(daty);
                }

                // Card or cash wording on any line overrides a due date chosen above.
                if (CheckIsCartOrCash())
                {
                    Faktura.Termin.Name = data_fvat.Data;
                    Faktura.Termin.SetPosition(data_fvat.GetPositionItem());
                    return;
                }

                //brak terminu zaplaty -> rowny datze faktury
                if (termin == null)
                {
                    // Only the name is set here; the position is left as it was.
                    Faktura.Termin.Name = Faktura.Data.Data;
                    return;
                }
                // The chosen date is written in the base class output format together with the
                // position where it was found.
                Faktura.Termin.Name = ((DateTime)termin.Item).ToString(output_format);
                Faktura.Termin.SetPosition(termin.Position);
            }
        }

        /// <summary>
        /// Each line's text is normalised with the base replacements before every date pattern is
        /// applied; matches from all lines go into one dictionary.
        /// </summary>
        private Dictionary<DateTime, ResultFakturaItem> SearchDatesInLines(List<LineItem> lines)
        {
            Dictionary<DateTime, ResultFakturaItem> daty = new Dictionary<DateTime, ResultFakturaItem>();
            foreach (var line in lines)
            {
                string str = line.Text;
                foreach (var rep in replacment)
                {
                    str = str.Replace(rep.Key, rep.Value);
                }

                foreach (var p in patterns_date)
                {
                    SearchDateF(daty, line, str, p);
                }
            }

            return daty;
        }

        /// <summary>
        /// Collects the lines matching any label pattern, in line order; a line matching several
        /// patterns is added once for each pattern.
        /// </summary>
        private List<LineItem> SearchByPattern()
        {
            List<LineItem> ret = new List<LineItem>();
            foreach (var pattern in terminPatterns)
            {
                Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
                foreach (LineItem line in Lines)
                {
                    if (r.Match(line.Text).Success) ret.Add(line);
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the first entry in the dictionary's enumeration that lies 1 to 89 days after the
        /// invoice date. For example, 14 days after is accepted, while the same day (0) or 90 days
        /// is rejected. Returns null if no entry fits or the invoice date has no parsed value.
        /// </summary>
        private ResultFakturaItem GetBestTermin(Dictionary<DateTime, ResultFakturaItem> daty)
        {
            if (!data_fvat.DataVal.HasValue) return null;

            foreach (var item in daty)
            {
                int dayDiff = (item.Key - data_fvat.DataVal.Value).Days;
                if (dayDiff > 0 && dayDiff < 90)
                {
                    return item.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns true as soon as any pattern matches any line, ignoring case.
        /// </summary>
        private bool CheckIsCartOrCash()
        {
            foreach (var line in Lines)
            {
                foreach (var pattern in CartOrCash)
                {
                    Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
                    if (r.Match(line.Text).Success) return true;
                }
            }
            return false;
        }
    }
}

namespace DalreFen.Analizers.Items
{
    /// <summary>
    /// Currency analyser: sets Faktura.Currency from currency words, otherwise from counts of
    /// amounts carrying € or $, otherwise from the language default.
    /// </summary>
    [AnalizeAttribute(AnalizeDataType.Waluta)]
    public class WalutaAnalizer : CoreAnalizer, IFakturaItem
    {
        /// <summary>
        /// Replaced in Init by the language's default currency.
        /// </summary>
        string defaultCurrency = "PLN";
        Dictionary<WalutaEnum, List<string>> currencies;
        readonly string euro = @"(?<AMOUNT>[\d.,]+){1}\s*(?<SYMBOL>[€])";
        readonly string dolar = @"(?<AMOUNT>[\d.,]+){1}\s*(?<SYMBOL>[$])";
        public override void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            defaultCurrency = lang.Transalte.DefaultCurrency;
            // Token lists per currency; each token is used as a regular expression, so a word
            // matches anywhere inside a line.
            currencies = new Dictionary<WalutaEnum, List<string>>() { { WalutaEnum.PLN, new List<string>() { "PLN", "zł" } }, { WalutaEnum.EURO, new List<string>() { "EURO", "EUR" } } };
            // For German, the euro sign also counts as a euro token; as a regex, "(€)" is a group
            // matching the same sign.
            if (analizerParams.Lang == Languages.NIEMIECKI)
            {
                currencies[WalutaEnum.EURO].Add("€");
                currencies[WalutaEnum.EURO].Add("(€)");
            }
        }

        public override void SearchItem()
        {
            base.SearchItem();
            // All tokens of one currency are tried across all lines before the next currency; the
            // first match ends the search, so the dictionary's order decides when several
            // currencies appear.
            foreach (var c in currencies)
            {
                foreach (var wal in c.Value)
                {
                    foreach (LineItem line in Lines)
                    {
                        Regex r = new Regex(wal, RegexOptions.IgnoreCase);
                        if (r.Matches(line.Text).Count > 0)
                        {
                            Faktura.Currency = Common.Functions.Tools.DescriptionAttr(c.Key);
                            return;
                        }
                    }
                }
            }

            // Fallback count of amount-then-symbol matches over all lines. For example, three
            // lines each holding "12,50 €" give euroLength 3.
            int euroLength = 0;
            int dolarLength = 0;
            foreach (var line in Lines)
            {
                euroLength += MatchesCount(euro, line.Text);
                dolarLength += MatchesCount(dolar, line.Text);
            }

            // At least three matches are needed; euro is checked before dollar, so euro wins when
            // both counts reach three.
            if (euroLength > 2) { Faktura.Currency = Common.Functions.Tools.DescriptionAttr(WalutaEnum.EURO); return; }
            if (dolarLength > 2) { Faktura.Currency = Common.Functions.Tools.DescriptionAttr(WalutaEnum.Dolar); return; }

            // Reached only when no currency word matched and neither symbol count exceeded two.
            Faktura.Currency = defaultCurrency;
        }

        /// <summary>
        /// Builds a case-sensitive regex and returns the number of non-overlapping matches in the
        /// text.
        /// </summary>
        private int MatchesCount(string p, string txt)
        {
            Regex r = new Regex(p);
            return r.Matches(txt).Count;
        }
    }
}
