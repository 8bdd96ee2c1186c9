/*
 * Finds the invoice number in a document's recognized text lines and stores it, with its position,
 * on Faktura.NrFaktury. Init loads the language's word lists and drops the lines at or below the
 * totals row. SearchItem then runs a fixed cascade of strategies and stops at the first hit: a
 * word after the invoice title, learned number patterns from itemAnalizer, tokens with slashes or
 * series markers, title phrases, and finally key words on the same or the next line. Every
 * candidate must pass CheckNumer, which rejects dates, amounts, tax id fragments, long digit runs
 * and other look-alikes. The winner goes through NumerClear, which uppercases it, fixes common
 * misreadings and strips a leading NR.
 */
using Common.Functions;
using F23.StringSimilarity;
using DalreFen.AnalizeItems;
using DalreFen.ApiItems;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.Helpers;
using DalreFen.Interfaces;
using DalreFen.Lang;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    /// <summary>
    /// Lines is narrowed once in Init and then read by every search method; nip and nip_base are
    /// set in Init and used only by CheckNumer.
    /// </summary>
    [AnalizeAttribute(AnalizeDataType.FakturaItem)]
    public class NumerFakturyAnalizer : CoreAnalizer, IFakturaItem
    {
        /// <summary>
        /// Regexes matched against a whole line in the second pass of GetNumerBySpecialChar. Like
        /// the other word lists below, Init overwrites it from lang.Transalte, so these literals
        /// only hold before Init runs.
        /// </summary>
        string[] nr_fvat_patterns = new string[]
            {
                "numer faktury",
                "numerfaktury",
                "nr faktury",
                "faktura nr",
                "numer dok",
                "numer dokumentu",
                "faktura vat",
                "faktur[ay]",
                "numer[\\s]?faktury[\\s]?[:]?",//numer faktury :
                "numer[\\s]?[:]?",//numer :
                "vat[\\s]?[:]?",//vat: && vat 
                "nr[\\s]?[:]?",//nr :
                "dokument",
                "faktura nr[\\s]?[:]?",//faktura nr :
                "faktura vat[\\s]?[:]?",//faktura vat : 
                "faktury",
                "aktura",
                "[l,i]nv[o,0][i,l]ce n[o,0]",
                "[l,i]dentyf[l,i]kat[o,0]r transakcj[l,i]"
            };

        /// <summary>
        /// Series markers. A token containing one wins the first pass of GetNumerBySpecialChar, and
        /// a token preceded by one is joined with it in GetShalhesCount. GetNumerWithKeyWord and
        /// GetLinesWithSpecialWord search for them.
        /// </summary>
        string[] slashes_special_word = new string[] { "FV", "FVAT", "FA/", "FK/", "FKOR/" };
        /// <summary>
        /// Regexes for title phrases. GetNumerByPrefix reads the tokens after a match, and
        /// GetLinesWithSpecialKeys picks the matching line plus the one after it.
        /// </summary>
        string[] prefix_words = new string[]
        {
                "FAKT(URA|.+)[\\s]VAT",
                "FAKT(URA|.+)[\\s]NR",
                "(FAKT|.+)URA[\\s]NR"
        };

        /// <summary>
        /// Plain phrases for SearchByKeys, the last strategy, which looks for the last occurrence
        /// of each phrase in a lowercased line.
        /// </summary>
        string[] keys_words = new string[]
        {
            "faktura vat",
            "faktura vat nr",
            "faktura nr",
            "numer faktury",
            "numer dokumentu",
            "numerfaktury",
            "nr faktury",
            "identyfikator transakcji"
        };

        /// <summary>
        /// Templates for SearchByStaticWords: [pattern] is replaced by each learned Wzorzec, and
        /// the named group nr becomes the candidate.
        /// </summary>
        string[] static_words = new string[] { "faktura (vat|\\s) (?<nr>[pattern])" };

        /// <summary>
        /// Totals-row words, tried by GetPozySum in this order.
        /// </summary>
        string[] sum_words = new string[] { "razem", "suma" };

        /// <summary>
        /// Searched in lowercased line text by FirstAnalizer, so it can only match when it is
        /// itself lowercase.
        /// </summary>
        string faktura_word = "faktura vat";

        /// <summary>
        /// Client tax id from AnalizerParams and the contractor's NIP; CheckNumer rejects any
        /// candidate found inside either.
        /// </summary>
        string nip = string.Empty;
        string nip_base = string.Empty;
        /// <summary>
        /// Regexes anchored at the start of a candidate and used by IsWykluczenie. This field is
        /// readonly and Init does not replace it, so it applies in every language.
        /// </summary>
        readonly string[] wykluczenia = new string[]{
               "^[0-9]{2}-[0-9]{3}",
               "^[0-9]{1}-[0-9]{2}"
           };

        public override void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            nip = analizerParams.ClientNip;
            nip_base = faktura.Kontrahent.NIP;
            nr_fvat_patterns = lang.Transalte.Nr_fvat_patterns;
            slashes_special_word = lang.Transalte.Slashes_special_word;
            prefix_words = lang.Transalte.Prefix_words;
            keys_words = lang.Transalte.Keys_words;
            static_words = lang.Transalte.Static_words;
            sum_words = lang.Transalte.Sum_words;
            faktura_word = lang.Transalte.Faktura_word;

            // sum_words must already hold the language list at this point, because GetPozySum
            // reads it.
            int poz_y = GetPozySum();
            if (poz_y > 0)
            {
                // Keeps only lines strictly above the totals row, in reading order. When no sum
                // word is found, GetPozySum returns the largest PozY, so the lines at that bottom
                // position are dropped as well.
                Lines = Lines.Where(q => q.PozY < poz_y).OrderBy(e => e.LineNumer).ToList();
            }
        }

        /// <summary>
        /// get poz y for Razem , sum
        /// </summary>
        /// <returns></returns>
        private int GetPozySum()
        {
            // Zero tells Init not to filter; Max below would throw on an empty list.
            if (Lines.Count == 0)
            {
                return 0;
            }

            // Sum words form the outer loop, so an earlier word in the list beats a higher line
            // that holds a later word. For each word, the first matching line in Lines order is
            // used. The match is a case-insensitive regex search, so a word also hits inside
            // longer words.
            foreach (var i in sum_words)
            {
                var regex_sum = new System.Text.RegularExpressions.Regex(i, RegexOptions.IgnoreCase);

                foreach (var itemLine in Lines)
                {
                    var match_sum = regex_sum.Match(itemLine.Text);
                    if (match_sum.Success)
                    {
                        return itemLine.PozY;
                    }
                }
            }
            return Lines.Max(q => q.PozY);
        }

        public override void SearchItem()
        {
            // The first non-null result ends the search; the earlier strategies are the narrower
            // ones.
            ResultFakturaItem wynik = FirstAnalizer();
            if (wynik != null)
            {
                Faktura.NrFaktury.NrFaktury = NumerClear(wynik.Item);
                Faktura.NrFaktury.SetPosition(wynik.Position);
                return;
            }

            // Learned patterns are tried five ways, from most to least anchored: static-word
            // templates, lines with a series marker plus the keyword-distance filter, title lines
            // and their followers without the filter, and then all lines with and without the
            // filter.
            if (itemAnalizer.FvatPatterns?.Count > 0)
            {
                //searching by static words with patterns
                wynik = SearchByStaticWords(itemAnalizer.FvatPatterns);

                var lines_with_wyrazy = GetLinesWithSpecialWord();
                //search by patterns and slash word FV, FVAT
                if (wynik == null && lines_with_wyrazy.Count > 0)
                {
                    wynik = GetNumerByPattern(itemAnalizer.FvatPatterns, lines_with_wyrazy, true);
                }

                if (wynik == null)
                {
                    lines_with_wyrazy = GetLinesWithSpecialKeys();

                    if (lines_with_wyrazy.Count > 0)
                    {
                        wynik = GetNumerByPattern(itemAnalizer.FvatPatterns, lines_with_wyrazy, false);
                    }
                }

                if (wynik == null)
                {
                    wynik = GetNumerByPattern(itemAnalizer.FvatPatterns, Lines, true);
                }

                if (wynik == null)
                {
                    wynik = GetNumerByPattern(itemAnalizer.FvatPatterns, Lines, false);
                }
            }

            //number with nr_fvat_patterns / special_word / prefix words , only 
            if (wynik == null)
            {
                // Needs no learned patterns, so it also covers documents that have no pattern
                // history.
                wynik = GetNumerFvat();
            }

            //only on the key_words list
            if (wynik == null)
            {
                wynik = SearchByKeys();
            }

            if (wynik == null)
            {
                // With no candidate, NrFaktury is left as it was.
                return;
            }

            Faktura.NrFaktury.NrFaktury = NumerClear(wynik.Item);
            Faktura.NrFaktury.SetPosition(wynik.Position);
        }

        /// <summary>
        /// NR faktury
        /// </summary>
        /// <param name="v"></param>
        /// <returns></returns>
        private string NumerClear(object v)
        {
            // Example: "nr fw12/2020" becomes "NR FW12/2020", then "NR FV/12/2020", and the NR
            // strip below gives "FV/12/2020".
            var txt = v.ToString().ToUpper();
            txt = txt.Replace("EA", "FA").Replace("FU", "FA").Replace("FY", "FA").Replace("FW", "FV/");
            txt = txt.Replace("FV5", "FVS").Replace("F5", "FS");
            txt = txt.Replace("!", "1");

            // A leading NR is stripped only when something follows it; the text "NR" alone stays
            // as it is.
            if (txt.Length > 2 && txt.Substring(0, 2) == "NR")
            {
                return txt.Substring(2).Trim(' ');
            }

            return txt.Trim(' ');
        }

        /// <summary>
        /// only analize keys word: Faktura VAT etc.
        /// </summary>
        /// <returns>wyniki</returns>
        public ResultFakturaItem FirstAnalizer()
        {
            var tmp = new List<LineItem>();
            List<string> slownik_wykluczen_first_parse = new List<string>() { "nr", "nr:", "numer" };
            foreach (var item in Lines)
            {
                if (item.Text.ToLower().IndexOf(faktura_word) > -1)
                {
                    tmp.Add(item);
                }
            }

            if (tmp.Count == 0)
            {
                return null;
            }

            foreach (var i in tmp)
            {
                // Takes the text after the first title occurrence and splits it on single spaces.
                // Example: "Faktura VAT nr FV/12/2023" gives ["nr", "FV/12/2023"], and removing
                // the excluded words leaves "FV/12/2023".
                var kot = i.Text.Substring(i.Text.ToLower().IndexOf(faktura_word) + faktura_word.Length).Trim().Split(' ').ToList();
                // Except compares case-sensitively and also drops duplicate tokens; "Nr" or "NR"
                // are not removed and then usually fail CheckNumer.
                kot = kot.Except(slownik_wykluczen_first_parse).ToList();
                // Only the first remaining token is tried; if it fails, the next title line is
                // examined.
                if (kot.Count > 0 && CheckNumer(kot[0]))
                {
                    var line = SearchPosition(kot[0], i);
                    return new ResultFakturaItem(i, line, kot[0]);
                }
            }

            return null;
        }

        /// <summary>
        /// Collects every regex hit for each learned pattern into tmp, with one NrPatternDicItem
        /// per pattern, and GetNumerByPatternHelper picks the best of them. When
        /// with_slowa_kluczowe is true, a line must first contain a word close to one of the
        /// pattern's FakturaItems; if no line qualifies, the filter is dropped for that pattern.
        /// Any exception, including Average or Min on an empty Dlugosci, makes the whole call
        /// return null.
        /// </summary>
        private ResultFakturaItem GetNumerByPattern(List<WzorzecNrFvat> patterns, List<LineItem> lines, bool with_slowa_kluczowe)
        {
            try
            {
                var tmp = new List<NrPatternDicItem>();


                Levenshtein l = new F23.StringSimilarity.Levenshtein();
                for (int i = 0; i < patterns.Count; i++)
                {
                    List<LineItem> lines_tmp = new List<LineItem>();

                    // Example: Dlugosci {10, 12} gives avg 11 and min 10, so the closest word must
                    // be at least 10 characters long and within Levenshtein distance 8 of the
                    // item.
                    double avg = patterns[i].Dlugosci.Average();
                    int min = patterns[i].Dlugosci.Min();
                    if (with_slowa_kluczowe)
                    {
                        foreach (var line in lines)
                        {
                            foreach (var item in patterns[i].FakturaItems)
                            {
                                // The starting value of 100 lets the first closer word set wynik.
                                // A line with no words leaves wynik empty, and it then fails the
                                // length test unless min is 0.
                                double min_dis = 100d;
                                string wynik = string.Empty;

                                foreach (var w in line.Words)
                                {
                                    var d = l.Distance(item, w.Text);
                                    if (d < min_dis)
                                    { min_dis = d; wynik = w.Text; }
                                }
                                if (wynik.Length >= min && min_dis <= avg - 3)
                                {
                                    lines_tmp.Add(line);
                                    // One close item is enough; break moves on to the next line.
                                    break;
                                }
                            }
                        }
                    }

                    if (lines_tmp.Count == 0)
                    {
                        lines_tmp.AddRange(lines);
                    }

                    // \b makes the match start at a word boundary, and (?!\S) requires whitespace
                    // or the end of text after it, so the match cannot be the front of a longer
                    // token. A stored [\] class is rewritten to [\\] so that it escapes the
                    // backslash rather than the closing bracket.
                    string pattern_fvat = "\\b" + patterns[i].Wzorzec.Replace("[\\]", "[\\\\]") + "(?!\\S)";

                    if (VerifyRegEx(pattern_fvat))
                    {
                        Regex r = new Regex(pattern_fvat, RegexOptions.IgnoreCase);

                        foreach (var line in lines_tmp)
                        {
                            // The raw line is tried first, at priority 1. Only on a miss is the
                            // repaired text, with all spaces removed, tried at priority 0, so
                            // matches on unaltered text rank higher.
                            bool match = MatchesNrFvatPattern(line, r, line.Text, patterns[i], tmp, 1);
                            if (!match)
                            {
                                MatchesNrFvatPattern(line, r, line.TextRepear.Replace(" ", ""), patterns[i], tmp, 0);
                            }
                        }
                    }
                }

                if (tmp.Count > 0)
                {
                    tmp = tmp.OrderByDescending(w => w.Priority).ToList();
                    var numer = GetNumerByPatternHelper(tmp);
                    if (numer != null)
                    {
                        return numer;
                    }
                }

                tmp = null;
                return null;
            }
            catch
            {
                return null;
            }
        }

        private ResultFakturaItem GetNumerByPatternHelper(List<Helpers.NrPatternDicItem> tmp)
        {
            // Only entries that share the top priority compete; every dictionary key in them
            // becomes a candidate with no position yet.
            int max = tmp.Max(w => w.Priority);
            var max_entry = tmp.Where(q => q.Priority == max).ToList();
            var groups = new List<ResultFakturaItem>();

            foreach (var i in max_entry)
            {
                groups.AddRange(i.Slownik.Select(t => new ResultFakturaItem(i.Line, null, t.Key)));
            }

            if (groups.Count > 0)
            {
                // Longest candidate first, so a full number beats a fragment that the same pattern
                // also matched. The first candidate to pass CheckNumer gets its position and is
                // returned.
                groups = groups.OrderByDescending(g => g.Item.ToString().Length).ToList();
                foreach (var z in groups)
                {
                    if (CheckNumer(z))
                    {
                        z.Position = SearchPosition(z.Item.ToString(), z.Line);
                        return z;
                    }
                }
            }
            return null;
        }

        private bool MatchesNrFvatPattern(LineItem line, Regex r, string text, WzorzecNrFvat wzorzec, List<NrPatternDicItem> tmp, int priority)
        {
            // Spaces around / and - are collapsed and o between digits becomes 0 before matching,
            // and the matched value is cleaned the same way again.
            var cleaned = RemoveSpacesNerSlash(text);
            var c = r.Match(cleaned);
            if (c.Success)
            {
                var nr = RemoveSpacesNerSlash(c.Value.Trim());
                // Entries are keyed by the regex text, so each pattern keeps one entry across all
                // lines; that entry holds the line of its first match.
                var item = tmp.FirstOrDefault(e => e.Pattern == r.ToString());
                if (item == null)
                {
                    item = new NrPatternDicItem(r.ToString(), wzorzec.Czestotliwosc, priority, line);
                    item.AddToSlownik(nr, text);
                    tmp.Add(item);
                }
                else
                {
                    // A higher-priority hit discards the candidates collected at lower priority,
                    // while an equal or lower one adds to them. Example: a priority 0 hit followed
                    // by a priority 1 hit leaves only the priority 1 number.
                    if (item.Priority < priority)
                    {
                        item.Priority = priority;
                        item.ReplaceSlownik(nr, text);
                    }
                    else
                    {
                        item.AddToSlownik(nr, text);
                    }
                }


                return true;
            }
            return false;
        }

        /// <summary>
        /// Proposes tokens that contain slashes or backslashes, ranked by separator count, in three
        /// passes. The first pass wants a token containing a series marker, the second a token on a
        /// line matching nr_fvat_patterns, and the third takes the top token if it has more than
        /// two separators.
        /// </summary>
        private ResultFakturaItem GetNumerBySpecialChar()
        {
            var val = GetShalhesCount();
            // SortSlashList keeps one entry for each distinct word, so a number repeated on
            // several lines counts once.
            SortSlashList(val);
            if (val.Count == 0)
            {
                return null;
            }
            // OrderByDescending is stable, so ties keep the order SortSlashList produced.
            val = val.OrderByDescending(h => h.Count).ToList();

            foreach (var i in val)
            {
                foreach (var r in slashes_special_word)
                {
                    // The token is uppercased but the marker is not, so a marker with lowercase
                    // letters never matches here.
                    if (i.Word.ToUpper().IndexOf(r) > -1)
                    {
                        if (CheckNumer(i.Word) == false)
                        {
                            continue;
                        }
                        var line = SearchPosition(i.Word, i.Line);
                        return new ResultFakturaItem(i.Line, line, i.Word);
                    }
                }
            }

            foreach (var i in val)
            {
                if (i.Line != null)
                {
                    foreach (var e in nr_fvat_patterns)
                    {
                        Regex r = new Regex(e, RegexOptions.IgnoreCase);
                        if (r.Match(i.Line.Text).Success)
                        {
                            if (CheckNumer(i.Word) == false)
                            {
                                continue;
                            }
                            var line = SearchPosition(i.Word, i.Line);
                            return new ResultFakturaItem(i.Line, line, i.Word);
                        }
                    }
                }
            }

            // Last resort, with no marker or title: the top-ranked token, and only if it has at
            // least three separators.
            if (val[0].Count > 2)
            {
                if (CheckNumer(val[0].Word))
                {
                    var line = SearchPosition(val[0].Word, val[0].Line);
                    return new ResultFakturaItem(val[0].Line, line, val[0].Word);
                }
            }

            return null;
        }

        /// <summary>
        /// Rebuilds the caller's list in place, keeping for each exact word text the occurrence
        /// with the smallest LineId.
        /// </summary>
        private void SortSlashList(List<SlashCount> list)
        {
            var t = new Dictionary<string, SlashCount>();
            foreach (var i in list)
            {
                if (t.ContainsKey(i.Word) == false)
                {
                    t.Add(i.Word, i);
                }
                else
                {
                    if (i.LineId < t[i.Word].LineId)
                    {
                        t[i.Word] = i;
                    }
                }
            }

            list.Clear();
            foreach (var i in t)
            {
                list.Add(i.Value);
            }
        }

        /// <summary>
        /// searching by word : faktura vat, fvat etc.
        /// </summary>
        /// <returns></returns>
        private ResultFakturaItem GetNumerWithKeyWord()
        {
            Dictionary<string, LineItem> tmp = new Dictionary<string, LineItem>();
            foreach (var t in Lines)
            {
                foreach (var tt in t.Words)
                {
                    foreach (var ttt in slashes_special_word)
                    {
                        // The marker must start the word or follow whitespace; the marker text is
                        // used as regex syntax.
                        Regex r = new Regex("(?:\\s|^)" + ttt, RegexOptions.IgnoreCase);
                        if (r.Match(tt.Text).Success)
                        {
                            // Keys are uppercased and trimmed, so the first line holding a token
                            // is the one kept and later repeats are ignored.
                            if (tmp.ContainsKey(tt.Text.ToUpper().Trim()) == false)
                            {
                                tmp.Add(tt.Text.ToUpper().Trim(), t);
                            }
                        }
                    }
                }
            }

            // Candidates are tried in dictionary enumeration order, and the first to pass
            // CheckNumer wins; its Item stays uppercase.
            foreach (var i in tmp)
            {
                if (CheckNumer(i.Key))
                {
                    var line = SearchPosition(i.Key, i.Value);
                    return new ResultFakturaItem(i.Value, line, i.Key);
                }
            }
            return null;
        }

        private ResultFakturaItem GetNumerByPrefix()
        {
            foreach (var strLine in Lines)//word
            {
                foreach (var keyword in prefix_words)
                {
                    Regex r = new Regex(keyword, RegexOptions.IgnoreCase);
                    var m = r.Match(strLine.Text);

                    if (m.Success)
                    {
                        // The match end is found again with IndexOf of the matched text in the
                        // uppercased line, and the one character after it is skipped. Example:
                        // "Faktura VAT FV/1/2020" matched by FAKT(URA|.+)[\s]VAT gives end_slow 11
                        // and reads "FV/1/2020".
                        int end_slow = strLine.Text.ToUpper().IndexOf(m.Value.ToUpper()) + m.Value.Length;
                        if (strLine.Text.Length > end_slow + 1)
                        {
                            string[] tab = strLine.Text.Substring(end_slow + 1).Trim().Split(' ');
                            // One-character tokens, such as a stray colon, are dropped. If a
                            // single token is left it is the only candidate; otherwise only the
                            // first two are tried.
                            tab = tab.Where(t => t.Length > 1).ToArray();

                            if (tab.Length == 1)
                            {
                                var numer = ReturnNumber(tab[0], strLine);
                                if (!CheckNumer(numer))
                                {
                                    // A failed single token moves on to the next prefix regex for
                                    // the same line.
                                    continue;
                                }
                                return numer;
                            }
                            if (tab.Length > 1)
                            {
                                for (int i = 0; i < 2; i++)
                                {
                                    var numer = ReturnNumber(tab[i], strLine);
                                    if (CheckNumer(numer))
                                    {
                                        return numer;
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
        /// search number only with special chars
        /// </summary>
        /// <returns></returns>
        private ResultFakturaItem GetNumerFvat()
        {
            //1a. getting number with special char '/', '\', find most repeatable sequence
            var wynik = GetNumerBySpecialChar();
            if (wynik != null)
            {
                return FixNr(wynik);
            }

            wynik = GetNumerWithKeyWord();

            if (wynik == null)
            {
                // Prefix results skip FixNr because ReturnNumber has already applied the same
                // cleanup.
                return GetNumerByPrefix();
            }

            if (wynik != null)
            {
                return FixNr(wynik);
            }

            return null;
        }

        private bool CheckNumer(ResultFakturaItem nr)
        {
            // Only the item's text is checked; its position plays no part.
            if (nr.Item == null)
            {
                return false;
            }

            return CheckNumer(nr.Item.ToString());
        }

        /// <summary>
        /// Accepts a candidate only when every rule below holds, checked on the text with
        /// separators trimmed from both ends and 0 between letters turned into O. Example:
        /// "FV/12/2023" has length 10, 2 special characters against 8 letters or digits, 6 digits,
        /// 2 letters (under 10 / 2 = 5), no comma and no date form, so it passes unless it occurs
        /// in a tax id. "12,50" fails on the comma and on the amount pattern.
        /// </summary>
        private bool CheckNumer(string nr)
        {
            char[] tab = new char[] { '\\', '/', ',', '-', ' ' };
            nr = nr.Trim(tab);

            nr = RemoveZero(nr);//replace 0 between letters with O
            var char_special = SpecialCharCount(nr);
            int i = nr.Length - char_special;


            //exclude numeber beginning with nip number , banki, 
            int indexOf_nip = nip.IndexOf(nr.Replace("-", ""));
            int indexOf_nip_base = nip_base.IndexOf(nr.Replace("-", ""));

            var is_nr = CheckIsNrNumer(nr);
            int count_letter = nr.Count(q => Char.IsLetter(q));

            bool result = nr.Length > 3;
            result &= !IsString(nr);
            // Letters and digits must outnumber the other characters: "1/2/3" has 3 against 2 and
            // passes this rule, while "1//2" fails it.
            result &= i > char_special;
            // The current calendar year on its own is rejected.
            result &= nr != DateTime.Now.Year.ToString();
            result &= indexOf_nip == -1;
            result &= indexOf_nip_base == -1;
            result &= !is_nr;
            result &= nip_base != nr;
            result &= !CheckIsData(nr);
            result &= !CheckIsOneNumber(nr);
            result &= !CheckIsKonto2(nr);
            result &= !IsWykluczenie(nr);
            result &= nr.Count(h => h == ',') == 0;
            result &= nr.Count(Char.IsDigit) > 2;
            // Integer division: for length 7 the limit is 7 / 2 = 3, so at most 2 letters are
            // allowed.
            result &= count_letter < nr.Length / 2;

            if (nr.Length >= 3)
            {
                // A candidate starting with wz/, in any case, is rejected.
                result &= nr.Substring(0, 3).ToLower() != "wz/";
            }

            return result;
        }

        private bool CheckIsNrNumer(string nr)
        {
            // Digits, a comma and two digits anywhere in the text, such as 1234,56.
            Regex r = new Regex("\\d+,\\d{2}", RegexOptions.IgnoreCase);
            return r.Match(nr).Success;

        }

        private bool CheckIsKonto2(string nr)
        {
            // Counts digits after removing dashes, spaces and PL; exactly 26 digits is a hit,
            // while 25 or 27 are not.
            nr = nr.ToUpper().Replace("-", "").Replace(" ", "").Replace("PL", "");

            int count = 0;
            foreach (var i in nr)
            {
                if (Char.IsNumber(i))
                {
                    count++;
                }
            }

            if (count == 26)
            {
                return true;
            }
            return false;
        }

        private bool CheckIsData(string nr)
        {
            // Only these two exact dash layouts count as dates, so 12.05.2023 or 2023/05/12 are
            // not caught here.
            var formats = new[] { "dd-MM-yyyy", "yyyy-MM-dd" };
            DateTime dateTime;
            return DateTime.TryParseExact(nr, formats, new CultureInfo("en-US"), DateTimeStyles.None, out dateTime);
        }

        private bool IsWykluczenie(string v)
        {
            foreach (var i in wykluczenia)
            {
                // The patterns are anchored with ^, so only the start of the candidate matters;
                // for example, 12-345/2023 is excluded.
                Regex r = new Regex(i);

                if (r.Match(v).Success)
                {
                    return true;
                }
            }
            return false;
        }

        private bool CheckIsOneNumber(string v)
        {
            int count = 0;
            foreach (var i in v)
            {
                if (Char.IsNumber(i))
                {
                    count++;
                }
            }

            // Exactly one digit in a text of three or more characters, such as A1B.
            if (count == 1 && v.Length > 2)
            {
                return true;
            }
            return false;
        }

        private bool IsString(string v)
        {
            // The result is true exactly when no digit is present.
            v = v.Replace("/", "").Replace("-", "").Replace("(", "").Replace(")", "");
            foreach (var i in v)
            {
                if (Char.IsDigit(i))
                {
                    return false;
                }
            }
            return true;
        }

        private List<SlashCount> GetShalhesCount()
        {
            var tmp = new List<SlashCount>();
            foreach (var line in Lines)
            {
                var tab = line.Text.Split(' ');

                for (int i = 0; i < tab.Length; i++)
                {

                    int count = tab[i].Count(q => q == '/' || q == '\\');

                    // A token counts when it has two or more separators, or one separator and at
                    // least 7 characters; for example, 12/2023 qualifies but 1/2023 does not.
                    if ((count > 1) || (count == 1 && tab[i].Length >= 7))//minimum 7 znaków
                    {
                        var word = tab[i];
                        if (i > 0)
                        {
                            // A preceding series marker is joined to the token, so "FV 12/2023" is
                            // kept as one candidate; count still reflects only the token itself.
                            if (slashes_special_word.Any(x => x == tab[i - 1].Trim().ToUpper()))
                            {
                                word = tab[i - 1] + " " + tab[i];
                            }
                        }
                        tmp.Add(new SlashCount(word, count, line.LineNumer, line));
                    }
                }
            }

            return tmp;
        }

        private int SpecialCharCount(string nr)
        {
            int result = 0;
            for (int i = 0; i < nr.Length; i++)
            {
                if (!Char.IsLetterOrDigit(nr[i]))
                {
                    result++;
                }
            }
            return result;
        }

        private string RemoveSpacesNerSlash(string v)
        {
            // Example: "12 / 2O23" becomes "12/2023". Positions are taken after the replacements,
            // and each swap keeps the length, so the later positions stay valid.
            v = v.Replace(" / ", "/").Replace(" /", "/").Replace("/ ", "/").Replace(" - ", "-").Replace(" -", "-").Replace("- ", "-");
            v = v.Replace(",/", "/");
            var tab = GetPosChar(v, 'o');
            foreach (var i in tab)
            {
                if (i > 0 && i < v.Length - 1)
                {
                    char a = v[i - 1];
                    char b = v[i + 1];

                    if (Char.IsDigit(a) && Char.IsDigit(b))
                    {
                        var p = new StringBuilder();
                        p.Append(v.Substring(0, i));
                        p.Append("0");
                        p.Append(v.Substring(i + 1));
                        v = p.ToString();
                    }
                }
            }
            return v;
        }

        private int[] GetPosChar(string text, char c)
        {
            // Lowercasing lets a search for 'o' find O as well.
            text = text.ToLower();

            List<int> list = new List<int>();
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] == c)
                {
                    list.Add(i);
                }
            }
            return list.ToArray();
        }

        private string RemoveZero(string nr)
        {
            var p = GetPosChar(nr, '0');
            var builder = new StringBuilder();
            for (int i = 0; i < p.Length; i++)
            {
                // Both neighbours are needed, so the first and last positions are skipped; a
                // one-for-one swap keeps the stored positions valid. Example: "F0S" becomes "FOS".
                if (p[i] > 0 && p[i] < nr.Length - 1)
                {
                    if (Char.IsLetter(nr[p[i] - 1]) && Char.IsLetter(nr[p[i] + 1]))
                    {
                        builder.Clear();
                        builder.Append(nr.Substring(0, p[i]));
                        builder.Append("O");
                        builder.Append(nr.Substring(p[i] + 1));
                        nr = builder.ToString();
                    }
                }
            }
            return nr;
        }

        /// <summary>
        /// searching by key words FVAT, fvat etc
        /// </summary>
        /// <returns></returns>
        public ResultFakturaItem SearchByKeys()
        {
            for (int l = 0; l < Lines.Count; l++)
            {
                var line = Lines[l];
                // Works on lowercased text, so a number taken from this line comes back lowercase;
                // NumerClear later uppercases it.
                var txt = line.Text.ToLower();

                foreach (var k in keys_words)
                {
                    var numer = txt.LastIndexOf(k);

                    if (numer > -1)
                    {
                        //analiza tego samego wiersza
                        var line_words = txt.Substring(numer + k.Length).Trim().Split(' ').Take(2).ToArray();//only 2 element line

                        foreach (var i in line_words)
                        {
                            if (CheckNumer(i))
                            {
                                return ReturnNumber(i, line);
                            }
                        }

                        //analiza kolejnego wiersza
                        var word = GetWordFromLineTxt(txt, line.Words);
                        if (word != null && l < Lines.Count - 2)
                        {
                            var tmp = Lines[l + 1].Words;
                            var words = GetNearestWord(tmp, word, 2);
                            foreach (var w in words)
                            {
                                if (CheckNumer(w.Text))
                                {
                                    return ReturnNumber(w.Text, line);
                                }
                            }
                        }
                    }
                }
            }
            return null;
        }

        private List<LineItem> GetLinesWithSpecialWord()
        {
            var ret = new List<LineItem>();

            foreach (var t in Lines)
            {
                foreach (var k in slashes_special_word)
                {
                    // A line is added once for each marker it contains, so duplicates are
                    // possible.
                    if (t.Text.ToUpper().IndexOf(k.ToUpper()) > -1)
                    {
                        ret.Add(t);
                    }
                }
            }
            return ret;
        }

        private List<LineItem> GetLinesWithSpecialKeys()
        {
            var ret = new List<LineItem>();

            foreach (var item in prefix_words)
            {
                Regex r = new Regex(item, RegexOptions.IgnoreCase);
                for (int i = 0; i < Lines.Count; i++)
                {
                    if (r.Match(Lines[i].Text).Success)
                    {
                        // The line after each match is added as well, because the number may be
                        // printed below the title. A line can end up in the list more than once.
                        ret.Add(Lines[i]);
                        if (i < Lines.Count - 1)
                        {
                            ret.Add(Lines[i + 1]);
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// search by static words asn patterns
        /// </summary>
        /// <param name="patterns"></param>
        private ResultFakturaItem SearchByStaticWords(List<WzorzecNrFvat> patterns)
        {
            foreach (var i in static_words)
            {
                foreach (var j in patterns)
                {
                    // The template is wrapped in (?:\s|^) and (?:\s|$), so the whole phrase,
                    // number included, must stand as separate tokens. A pattern that yields an
                    // invalid regex throws inside the try and is skipped.
                    string pattern = "(?:\\s|^)" + i.Replace("[pattern]", j.Wzorzec) + "(?:\\s|$)";

                    try
                    {
                        Regex r = new Regex(pattern, RegexOptions.IgnoreCase);
                        foreach (var val in Lines)
                        {
                            var m = r.Match(val.Text);

                            if (m.Success)
                            {
                                var nr = m.Groups["nr"].Value;

                                if (CheckNumer(nr))
                                {
                                    var line = SearchPosition(nr, val);

                                    return new ResultFakturaItem(val, line, nr);
                                }
                            }
                        }
                        r = null;
                    }
                    catch
                    {
                    }
                }
            }
            return null;
        }

        private ResultFakturaItem ReturnNumber(string nr, LineItem line)
        {
            var numer = SearchPosition(nr, line);
            // The position is searched with the untrimmed text. The stored item has surrounding
            // punctuation trimmed, em dashes turned into hyphens and tabs removed.
            return new ResultFakturaItem(line, numer, nr.Trim(new char[] { ' ', ',', '.', ':', '-', ';' }).Replace("—", "-").Replace("\t", ""));
        }

        private ResultFakturaItem FixNr(ResultFakturaItem nr)
        {
            // Changes the same object and returns it, applying the cleanup ReturnNumber uses.
            nr.Item = nr.Item.ToString().Trim(new char[] { ' ', ',', '.', ':', '-', ';' }).Replace("—", "-").Replace("\t", "");
            return nr;
        }

    }
}
