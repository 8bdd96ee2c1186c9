/*
 * Finds a ten-digit NIP among the invoice lines and stores it, with its position, on
 * Faktura.Kontrahent. SearchItem tries three sources in turn: lines holding a NIP keyword, then
 * bare ten-character tokens across all lines, then grouped digit patterns. Every candidate must
 * pass IsNipOK, which needs the client NIP and prefix list that Init supplies, so Init must run
 * first. AfterSearch then uses the found NIP, or the client NIP on sale invoices, to load FVAT
 * patterns.
 */
using DalreFen.AnalizeItems;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.Helpers;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    [Analize(DalreFen.DaneFaktury.AnalizeDataType.Nip)]
    public class NipAnalizer : CoreAnalizer, IFakturaItem
    {
        /// <summary>
        /// Default groupings of ten digits: 3-3-2-2, 3-2-2-3 and 2-2-3-3 with hyphens or spaces,
        /// and 3-3-4 with spaces. SetLang replaces them before any search.
        /// </summary>
        protected string[] wzorceNipNumer = new string[] {
            "[0-9]{3}-[0-9]{3}-[0-9]{2}-[0-9]{2}",
            "[0-9]{3}-[0-9]{2}-[0-9]{2}-[0-9]{3}",
            "[0-9]{2}-[0-9]{2}-[0-9]{3}-[0-9]{3}",
            "[0-9]{3} [0-9]{3} [0-9]{2} [0-9]{2}",
            "[0-9]{3} [0-9]{2} [0-9]{2} [0-9]{3}",
            "[0-9]{3} [0-9]{3} [0-9]{4}"
         };

        protected string[] nipNamePrefix = new string[]{"NIP","NLP","N1P"};
        protected string nipRegex = @"\d{2,10}";
        protected List<string> regioReplace = new List<string> { "DE", "DB", "OB", "OE" };
        /// <summary>
        /// Tokens removed by ClearValue; unlike the other pattern fields, SetLang leaves this list
        /// as is.
        /// </summary>
        protected string[] replaces_nip = new string[] { " -", "- ", "-", "—", "PL", "P1", "(", ")", "," };

        protected string client_nip = string.Empty;
        /// <summary>
        /// Digit runs that IsNipOK rejects after the validator has run; SetLang replaces the list.
        /// </summary>
        protected string[] wykluczenia = new string[] {
            "1111111111", "2222222222", "3333333333", "4444444444", "5555555555",
            "6666666666", "7777777777", "8888888888", "9999999999", "0000000000",
            "0123456789", "1234567890"
        };
        /// <summary>
        /// First three digits a candidate must start with. It is set only in Init, and IsNipOK
        /// reads it for every candidate that gets that far.
        /// </summary>
        protected List<string> nip_prefix;

        public override void SearchItem()
        {
            // An accepted number on a keyword line ends the search before either whole-document
            // scan runs.
            ResultFakturaItem ret = GetNipByKeyWords();

            if (ret == null)
            {
                // ReplaceLineTxt turns L into 1 first, so a PL country prefix reaches this list as
                // P1 and is removed by that entry.
                var list_tmp = GetTmpNip(new[] { " -", "- ", "-", "—", "PL", "P1", "(", ")", "," });

                if (list_tmp.Count == 0)
                {
                    // Runs only when no bare ten-character token was accepted on any line.
                    list_tmp = GetNipFromRegex(new[] { ".", "'", "  ", "PL", "P1", "(", ")", "," });
                }
                if (list_tmp.Count == 1)
                {
                    ret = list_tmp.FirstOrDefault().Value;
                }
                else if (list_tmp.Count > 1)
                {
                    // With several distinct numbers, a keyword line is preferred first, then a
                    // number written as its own word.
                    ret = SearchBestResult(list_tmp);
                }
                if (ret == null)
                {
                    return;
                }
            }

            Faktura.Kontrahent.SetPosition(ret.Position);
            Faktura.Kontrahent.NIP = ret.Item.ToString();
        }
        /// <summary>
        /// Runs the base setup, then overrides the default pattern fields from lang and takes the
        /// client NIP and allowed prefixes from analizerParams.
        /// </summary>
        public override void Init(Interfaces.IItemAnalizer itemAnalizer, DaneFaktury.Faktura faktura, List<ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            SetLang(lang);
            client_nip = analizerParams.ClientNip;
            nip_prefix = analizerParams.NipPrefix;
        }
        private void SetLang(Lang.Lang lang)
        {
            wzorceNipNumer = lang.Transalte.WzorceNipNumer;
            nipNamePrefix = lang.Transalte.NipNamePrefix;
            regioReplace = lang.Transalte.RegioReplace;
            nipRegex = lang.Transalte.NipRegex;
            wykluczenia = lang.Transalte.Wykluczenia;
        }

        protected override string ClearValue(string nip)
        {
            foreach (var r in replaces_nip)
            {
                nip = nip.Replace(r, "");
            }

            return nip;
        }

        /// <summary>
        /// Candidates are keyed by number, so a number found on several lines keeps its first line.
        /// Example: "NIP: 123-456-78-90" becomes "N1P: 1234567890", and the second token, exactly
        /// ten characters long, goes to IsNipOK.
        /// </summary>
        protected Dictionary<string, ResultFakturaItem> GetTmpNip(string[] replace)
        {
            Dictionary<string, ResultFakturaItem> list = new Dictionary<string, ResultFakturaItem>();

            foreach (var l in Lines)
            {
                string txt = ReplaceLineTxt(l.Text);

                foreach (var r in replace)
                {
                    txt = txt.Replace(r, string.Empty);
                }

                string[] items = txt.Split(' ');

                foreach (var i in items)
                {
                    if (i.Length == 10)
                    {
                        SearchItemResult allOk = IsNipOK(i, l);

                        if (allOk.Ok)
                        {
                            if (!list.ContainsKey(i))
                            {
                                list.Add(i, new ResultFakturaItem(l, allOk.Position, i));
                            }
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Spaces around hyphens are closed up first, so "123 - 456-78-90" still fits a hyphen
        /// pattern. Double spaces are removed entirely, which joins the groups on either side.
        /// </summary>
        protected Dictionary<string, ResultFakturaItem> GetNipFromRegex(string[] replace)
        {
            Dictionary<string, ResultFakturaItem> list = new Dictionary<string, ResultFakturaItem>();

            foreach (var l in Lines)
            {
                string txt = ReplaceLineTxt(l.Text);
                txt = txt.Replace(" -", "-").Replace("- ", "-");

                foreach (var r in replace)
                {
                    txt = txt.Replace(r, string.Empty);
                }

                // Every pattern runs on the same text, so one number can match several patterns.
                // The dictionary key keeps only its first match.
                foreach (var w in wzorceNipNumer)
                {
                    foreach (Match match in Regex.Matches(txt, w))
                    {
                        string m = match.Value.Replace(" ", "").Replace("-", "");
                        SearchItemResult allOk = IsNipOK(m, l);

                        if (allOk.Ok && !list.ContainsKey(m))
                        {
                            list.Add(m, new ResultFakturaItem(l, allOk.Position, m));
                        }
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The first loop looks in the raw line text, lowercased, for "nip" or its OCR form "n1".
        /// The final fallback is whichever entry the dictionary enumerates first.
        /// </summary>
        private ResultFakturaItem SearchBestResult(Dictionary<string, ResultFakturaItem> list)
        {
            foreach (var l in list)
            {
                string tmpTxt = l.Value.Line.Text.ToLower();

                if (tmpTxt.IndexOf("nip") > -1
                    || tmpTxt.IndexOf("n1") > -1)
                {
                    return l.Value;
                }

            }

            foreach (var l in list)
            {
                string[] tmpSpl = l.Value.Line.Text.Split(' ');

                foreach (var tm in tmpSpl)
                {
                    // Accepts a token such as "123-456-78-90" written as a separate word on the
                    // raw line.
                    if (tm.Replace("-", "") == l.Key)
                    {
                        return l.Value;
                    }
                }
            }

            return list.FirstOrDefault().Value;
        }

        /// <summary>
        /// Scans only lines containing a keyword. From each one it keeps digits and spaces and
        /// matches nipRegex on what CutSpace returns; the default is a greedy run of 2 to 10
        /// digits. A line holding two keyword spellings is scanned once per spelling. Returns the
        /// first accepted candidate in line order, or null.
        /// </summary>
        protected ResultFakturaItem GetNipByKeyWords()
        {
            List<ResultFakturaItem> ret = new List<ResultFakturaItem>();
            Regex regex = new Regex(nipRegex, RegexOptions.IgnoreCase);

            foreach (LineItem l in Lines)
            {
                foreach (var n in nipNamePrefix)
                {
                    if (l.Text.ToUpper().IndexOf(n) > -1)
                    {
                        string txt = GetWordDigitsWithSpace(l.Text).Replace("/", "7");
                        var matches = regex.Matches(CutSpace(txt));
                        foreach (Match m in matches)
                        {
                            var allOk = IsNipOK(m.Value, l);

                            if (m.Success && allOk.Ok)
                            {
                                ret.Add(new ResultFakturaItem(l, allOk.Position, m.Value));
                            }
                        }
                    }
                }
            }
             
            var ourClient = ret.FirstOrDefault(q => q.Item.ToString() == client_nip);

            if (ourClient != null) ret.Remove(ourClient);

            if (ret.Count > 0) return ret[0];
            return null;
        }

        /// <summary>
        /// Keeps only digits and spaces, e.g. "NIP: 123-456" becomes " 123456".
        /// </summary>
        protected string GetWordDigitsWithSpace(string txt)
        {
            string adr = string.Empty;

            foreach (var t in txt)
            {
                if (char.IsDigit(t) || t == ' ')
                {
                    adr += t;
                }
            }
            return adr;
        }

        /// <summary>
        /// Checks run cheapest first. Ok is set only when the value is all digits, passes
        /// NipValidator, differs from the client NIP, is not in wykluczenia and starts with a
        /// listed three-digit prefix. The position is searched only then.
        /// </summary>
        private SearchItemResult IsNipOK(string nip, LineItem l)
        {
            SearchItemResult ret = new SearchItemResult();

            if (!IsNipDigits(nip))
            {
                return ret;
            }

            if (!Common.Functions.Validators.NipValidator.IsValidNIP(nip))
            {
                return ret;
            }

            if (client_nip == nip) return ret;

            if (wykluczenia.Count(a => a == nip) > 0)
            {
                return ret;
            }

            if (nip_prefix.Count(y => y == nip.Substring(0, 3)) > 0)
            {
                ret.Position = SearchPosition(nip, l);
                ret.Ok = true;
                return ret;
            }

            return ret;
        }

        /// <summary>
        /// Returns true for an empty string, since the loop has nothing to reject.
        /// </summary>
        protected bool IsNipDigits(string nip)
        {
            foreach (var t in nip)
            {
                if (!char.IsDigit(t))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Uppercases first so that lowercase lookalikes are mapped too: "nip pl" becomes "N1P P1".
        /// </summary>
        protected string ReplaceLineTxt(string txt)
        {
            return txt.ToUpper()
                .Replace("I", "1")
                .Replace("S", "5")
                .Replace("L", "1")
                .Replace("O", "0")
                .Replace("Q", "0")
                .Replace("Ó", "0");
        }

        /// <summary>
        /// On sale invoices the lookup key is the client NIP, otherwise the NIP just found. An
        /// empty key skips the lookup, and a lookup that throws leaves FvatPatterns unchanged.
        /// </summary>
        public override void AfterSearch()
        {
            base.AfterSearch();

            var wnt = AnalizerParams.SaleInvoice ? client_nip : Faktura.Kontrahent.NIP;

            if (string.IsNullOrEmpty(wnt))
                return;

            try
            {
                itemAnalizer.FvatPatterns = itemAnalizer.SlownikService.GetWzorceFvat(wnt);
            }
            catch
            {

            }
        }
    }
}
