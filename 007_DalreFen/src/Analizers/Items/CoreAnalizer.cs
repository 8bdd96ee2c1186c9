/*
 * A base class for invoice field analyzers. Init collects every OCR line into one list; subclasses
 * then override SearchItem, and possibly AfterSearch, to write into the shared Faktura. The
 * protected helpers locate where text sits on the page. SearchPosition looks for a single word
 * containing the value, and if none does, it falls back to fuzzy matching over runs of adjacent
 * words. The remaining helpers pick words by character filtering or by distance.
 */
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.HelperItems;
using DalreFen.Helpers;
using DalreFen.Interfaces;
using DalreFen.Lang;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    public class CoreAnalizer
    {
        public Faktura Faktura { get; protected set; }
        public List<LineItem> Lines { get; set; }
        public AnalizerParams AnalizerParams { get; set; }
        public Lang.Lang Lang { get; set; }
        protected List<ResultsItem> ResultsOcr { get; private set; }
        protected IItemAnalizer itemAnalizer;
        /// <summary>
        /// Init must run before SearchItem, since Lines and Faktura are only set here. The lines of
        /// all results are appended in the order the results are given.
        /// </summary>
        public virtual void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            Faktura = faktura;
            this.Lang = lang;
            this.AnalizerParams = analizerParams;
            ResultsOcr = results;

            Lines = new List<LineItem>();
            this.itemAnalizer = itemAnalizer;
            foreach (var p in results)
            {
                Lines.AddRange(p.Lines);
            }
        }


        /// <summary>
        /// A hook that does nothing here. Analyzers override it to fill their field of Faktura.
        /// </summary>
        public virtual void SearchItem()
        {
        }

        /// <summary>
        /// Removes a space only when it has a digit on both sides, so "12 34" becomes "1234". The
        /// first and last characters are always kept. Neighbours are read from the original string,
        /// so "1 2 3" becomes "123". Strings shorter than 4 are returned unchanged.
        /// </summary>
        protected string CutSpace(string v)
        {
            if (v.Length < 4)
            {
                return v;
            }

            var result = new StringBuilder();
            result.Append(v[0]);
            for (int i = 1; i < v.Length - 1; i++)
            {
                if ((char.IsDigit(v[i - 1]) && char.IsDigit(v[i + 1]) && (v[i] == ' ')) == false)
                {
                    result.Append(v[i]);
                }
            }
            result.Append(v[v.Length - 1]);
            return result.ToString();
        }

        public virtual void AfterSearch()
        {
        }

        /// <summary>
        /// Returns the page position of the first word whose ClearValue text contains v. When no
        /// word contains it, the position comes from BestPatternWords. A null line gives null.
        /// </summary>
        protected PositionItem SearchPosition(string v, LineItem l)
        {
            if (l == null)
            {
                return null;
            }

            WordItem w = null;
            foreach (var q in l.Words)
            {
                if (ClearValue(q.Text).IndexOf(v) > -1)
                {
                    w = q;
                    break;
                }
            }

            if (w == null)
            {
                return BestPatternWords(l.Words, v);
            }

            if (w != null)
            {
                var positionItem = new PositionItem();

                positionItem.Init(
                     w.PageWidth,
                     w.PageHeight,
                     w.X,
                     w.Y,
                     w.Width,
                     w.Height,
                     w.PageNumber,
                     w.PageRotate
                    );
                return positionItem;
            }

            return null;
        }

        /// <summary>
        /// Tries each candidate string in order and returns the first position found, or null.
        /// </summary>
        protected PositionItem SearchPositionList(LineItem l, params string[] list)
        {
            foreach (var p in list)
            {
                var x = SearchPosition(p, l);
                if (x != null)
                {
                    return x;
                }
            }
            return null;
        }

        /// <summary>
        /// Decimals may appear on the page with either separator. For example, 12.50 is tried as
        /// "12.50" and then as "12,50".
        /// </summary>
        protected PositionItem SearchPositionDecimal(LineItem l, decimal v)
        {
            var list = new string[]
            {
                v.ToString().Replace(",", "."),
                v.ToString().Replace(".", ",")
            };
            return SearchPositionList(l, list);
        }


        /// <summary>
        /// For each start index, a run of consecutive words is built and its Result is scored
        /// against txt by similarity. The position of the highest-scoring run is returned, or null
        /// when there are no words.
        /// </summary>
        PositionItem BestPatternWords(List<WordItem> words, string txt)
        {
            var d2 = new Dictionary<FindNextWordResult, double>();
            for (int i = 0; i < words.Count; i++)
            {
                var c = FindNextWord(words, txt, i);
                if (c.Words.Count > 0)
                {
                    var xx = Helpers.StringComparer.CalculateSimilarity(txt, c.Result);
                    d2.Add(c, xx);
                }
            }
            var result = d2.OrderByDescending(q => q.Value).Select(z => z.Key).FirstOrDefault();
            return result?.GetPosition();
        }

        /// <summary>
        /// Concatenates word texts from index n without separators until the joined text is at
        /// least as long as the target. For example, "12", "34", "56" with target "1234" stops
        /// after two words.
        /// </summary>
        FindNextWordResult FindNextWord(List<WordItem> words, string word, int n)
        {
            var l = new List<WordItem>();
            string po = string.Empty;
            for (int i = n; i < words.Count; i++)
            {
                po += words[i].Text;
                l.Add(words[i]);
                if (po.Length >= word.Length)
                {
                    break;
                }
            }
            return new FindNextWordResult()
            {
                Words = l
            };
        }


        /// <summary>
        /// Normalisation hook applied to each word's text in SearchPosition. The default returns
        /// the text unchanged.
        /// </summary>
        protected virtual string ClearValue(string v)
        {
            return v;
        }

        /// <summary>
        /// Null or whitespace-only patterns are invalid. Otherwise the pattern is compiled through
        /// Regex.Match on an empty input, and an ArgumentException marks it invalid.
        /// </summary>
        public static bool VerifyRegEx(string testPattern)
        {
            bool isValid = true;
            if ((testPattern != null) && (testPattern.Trim().Length > 0))
            {
                try
                {
                    Regex.Match("", testPattern);
                }
                catch (ArgumentException)
                {
                    isValid = false;
                }
            }
            else
            {
                isValid = false;
            }
            return (isValid);
        }


        /// <summary>
        /// Narrows the words using an ever longer lowercase prefix of txt. It returns the word as
        /// soon as exactly one word still contains the prefix. It returns null when none match,
        /// when several still match after the whole of txt, or when txt is empty.
        /// </summary>
        protected WordItem GetWordFromLineTxt(string txt, List<WordItem> words)
        {
            var list = new List<WordItem>();
            list.AddRange(words.ToArray());
            string key = string.Empty;
            foreach (char p in txt)
            {
                key += p.ToString().ToLower();
                list = list.Where(q => q.Text.ToLower().IndexOf(key) > -1).ToList();
                if (list.Count == 1)
                {
                    return list[0];
                }

                if (list.Count == 0)
                {
                    break;
                }
            }

            return null;
        }

        /// <summary>
        /// Squared Euclidean distance. Skipping the square root keeps the same ordering.
        /// </summary>
        double NotReallyDistanceButShouldDo(WordItem source, WordItem target)
        {
            return Math.Pow(target.X - source.X, 2) + Math.Pow(target.Y - source.Y, 2);
        }

        /// <summary>
        /// Returns up to count words with a larger Y than w, nearest first. w itself is excluded by
        /// reference.
        /// </summary>
        public List<WordItem> GetNearestWord(List<WordItem> words, WordItem w, int count)
        {
            return words
                .Where(point => point != w && point.Y > w.Y)
                .OrderBy(point => NotReallyDistanceButShouldDo(w, point))
                .Take(count).ToList();
        }

    }
}
