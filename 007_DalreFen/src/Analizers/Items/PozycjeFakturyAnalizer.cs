/*
 * Finds the net amounts, VAT amounts and rates of an invoice's VAT lines in OCR or PDF text, and
 * stores them on the invoice as numbered items. SearchItem drives the run: for each OCR result it
 * turns lines into per-line amount lists, then tries to match gross/net/VAT triples in single
 * lines, then in windows of neighbouring lines. It then adds exempt, not-taxable and zero-rate
 * items from repeated amounts next to marker tokens. Several fallbacks follow: foreign totals,
 * inverted or reverse-charge lines, and the whole invoice total for a seller with a negative
 * VAT-status check. Init must run first, because every search reads the Lines collection.
 */
using DalreFen.AnalizeItems;
using DalreFen.Core;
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
using System.Text;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    [AnalizeAttribute(AnalizeDataType.PozycjeFvat)]
    public class PozycjeFakturyAnalizer : CoreAnalizer, IFakturaItem
    {
        /// <summary>
        /// Case-insensitive patterns that mark lines where every amount is booked without VAT; they
        /// allow 'o' and '0' to swap, as OCR may read either.
        /// </summary>
        private readonly string[] numbers_regex_oo = new string[]
        {
            "[o,0]dwr[o,0]tne", " oo ", "[0,o]bc"
        };

        /// <summary>
        /// Marker tokens per rate key, compared whole and lower-cased against the words of a line.
        /// Key -1 later becomes "ZW" and key -2 becomes "NP" in SetPozycjeVat.
        /// </summary>
        private readonly Dictionary<decimal, List<string>> search_words = new Dictionary<decimal, List<string>>
        {
            {-1, new List<string>{ "zw", "zw.", "nd" } },
            {-2, new List<string>{ "np" } },
        };

        /// <summary>
        /// Case-insensitive patterns for lines that hold the invoice total; FindKwotaRazem takes
        /// the largest amount from such lines.
        /// </summary>
        private readonly List<string> razemWords = new List<string>
        {
             "razem", "d[0,o] zap[ł,l]aty", "suma"
        };

        /// <summary>
        /// Every word of every line, flattened in line order, rebuilt on each Init.
        /// </summary>
        private List<WordItem> words;

        public override void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> result, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, result, lang, analizerParams);
            this.Lang = lang;

            // The list is created anew here, so a second Init does not keep words from the
            // previous document.
            words = new List<WordItem>();
            foreach (var line in Lines)
            {
                words.AddRange(line.Words);
            }
        }

        /// <summary>
        /// Builds candidate items in a fixed order, and each later source runs only when the
        /// earlier ones leave a gap. The order is: per-OCR-result line matches, zero-rate items
        /// when totals disagree, foreign totals, inverted lines, zero-rate items again, and finally
        /// the whole total as NP. The chosen candidates replace Faktura.PozycjeFvat.PozycjaNr.
        /// </summary>
        public override void SearchItem()
        {
            base.SearchItem();
            var kwoty_fvat_to_select = new PozycjeCollections();

            for (int i = 0; i < ResultsOcr.Count; i++)
            {
                var obnizka = OdnizkaExt.SprawdzCzyJestObnizka(ResultsOcr[i]);

                if (obnizka.Znaleziono)
                {
                    ResultsOcr[i].Lines.Where(x => x.LineNumer > obnizka.Line.LineNumer).ToList();
                }

                var _kwoty = GetPozycjeFvat(ResultsOcr[i].Lines);
                foreach (var pozycja in _kwoty.Pozycje)
                {
                    kwoty_fvat_to_select.AddPozycja(pozycja.Netto, pozycja.Vat, pozycja.StawkaVat, pozycja.StawkaVatMob, pozycja.Line);
                }
            }

            // Both totals are rounded up to whole units before they are compared. For example, a
            // total line of 123.40 gives 124, while selected items of 100.00 net plus 23.00 VAT
            // give 123. The values differ, so zero-rate items are searched as well.
            var brutto = Math.Ceiling(FindKwotaRazem().Item2);
            var brutto_only_selected = Math.Ceiling(kwoty_fvat_to_select.Pozycje.Sum(x => x.Brutto));

            if(brutto > 0 && kwoty_fvat_to_select.Pozycje.Count > 0 && brutto != brutto_only_selected)
            {
               SetPozycje0Procent(kwoty_fvat_to_select);
            }

            if (Faktura.ForeignInvoice)
            {
                for (int i = 0; i < ResultsOcr.Count; i++)
                {
                    var _kwoty = GetForrignPozycjeFvat();
                    foreach (var pozycja in _kwoty.Pozycje)
                    {
                        kwoty_fvat_to_select.AddPozycja(pozycja.Netto, pozycja.Vat, pozycja.StawkaVat, pozycja.StawkaVatMob, pozycja.Line);
                    }
                }
            }

            // Inverted pages are tried only when no item was found so far. The loop stops at the
            // first non-empty result, which replaces the collection instead of adding to it.
            if (Faktura.IsInverted && kwoty_fvat_to_select.Pozycje.Count == 0)
            {
                for (int i = 0; i < ResultsOcr.Count; i++)
                {
                    kwoty_fvat_to_select = GetOOInverted();

                    if(kwoty_fvat_to_select.Pozycje.Count > 0)
                    {
                        break;
                    }
                }
            }

            if (kwoty_fvat_to_select.Pozycje.Count == 0)
            {
               SetPozycje0Procent(kwoty_fvat_to_select);
            }

            // This last fallback can book the whole invoice total as a single not-taxable item.
            if (kwoty_fvat_to_select.Pozycje.Count == 0)
            {
                FindPodatnikBezVatPozNP(kwoty_fvat_to_select);
            }

            Faktura.PozycjeFvat.PozycjaNr = SetPozycjeVat(kwoty_fvat_to_select).ToArray();
        }

        /// <summary>
        /// Merges the candidates into the items already on the invoice. A candidate is skipped when
        /// its net is not positive, or when an item of the same StawkaVatMob with an equal or
        /// larger net is already present. The list is never returned empty: an empty NrPozycjiClass
        /// is added when nothing qualifies.
        /// </summary>
        private List<NrPozycjiClass> SetPozycjeVat(PozycjeCollections kwotyFvat)
        {
            var _pozycje = new List<NrPozycjiClass>();

            _pozycje.AddRange(Faktura.PozycjeFvat.PozycjaNr);

            int i = 0;
            // The index walks the full list in order, and lines with a non-positive net are
            // skipped.
            while (i < kwotyFvat.Pozycje.Count)
            {
                if (kwotyFvat.Pozycje[i].Netto > 0 && !_pozycje.Any(x => x.StawkaVatMob == kwotyFvat.Pozycje[i].StawkaVatMob && x.KwotaNetto >= kwotyFvat.Pozycje[i].Netto))
                {
                    var pozycja = new NrPozycjiClass()
                    {
                        KwotaNetto = Math.Round(kwotyFvat.Pozycje[i].Netto, 2)
                    };

                    if (kwotyFvat.Pozycje[i].StawkaVat > -1)
                    {
                        // A positive fractional rate becomes a whole percent string: 0.23 * 100 =
                        // 23 gives "23", and 0.08 gives "8". Any fraction beyond whole percent is
                        // truncated by the int cast.
                        pozycja.StawkaVat = ((int)(kwotyFvat.Pozycje[i].StawkaVat * 100)).ToString().Replace(",", ".");
                    }
                    else if (kwotyFvat.Pozycje[i].StawkaVat == -1)
                    {
                        pozycja.StawkaVat = "ZW";
                    }
                    else if (kwotyFvat.Pozycje[i].StawkaVat == -2)
                    {
                        pozycja.StawkaVat = "NP";
                    }

                    pozycja.KwotaVat = kwotyFvat.Pozycje[i].Vat;
                    pozycja.StawkaVatMob = kwotyFvat.Pozycje[i].StawkaVatMob;
                    // The number is the candidate's index plus one, so skipped candidates leave
                    // gaps in the numbering.
                    pozycja.LpPozycji = i + 1;

                    _pozycje.Add(pozycja);

                    // The positions of the net and gross figures are searched in the source line
                    // of the candidate. Line is null for items built from token searches.
                    var positionNetto = SearchPositionDecimal(kwotyFvat.Pozycje[i].Line, kwotyFvat.Pozycje[i].Netto);
                    var positionBrutto = SearchPositionDecimal(kwotyFvat.Pozycje[i].Line, pozycja.KwotaBrutto);

                    pozycja.SetPosition(GetPozycjaPositionItem(positionNetto, positionBrutto));
                }

                i++;
            }

            if (_pozycje.Count == 0)
            {
                _pozycje.Add(new NrPozycjiClass());
            }

            return _pozycje;
        }

        /// <summary>
        /// Merges several found positions into one box anchored at the leftmost item. Null inputs
        /// are dropped, and the method returns null when nothing remains.
        /// </summary>
        private PositionItem GetPozycjaPositionItem(params PositionItem[] items)
        {
            items = items.Where(x => x != null).ToArray();

            if (items.Length == 0)
            {
                return null;
            }

            var positions = items.OrderBy(a => a.X).ToList();

            var firstPosition = positions.FirstOrDefault();


            float width = firstPosition.Width;
            float height = firstPosition.Height;

            // With two or more items, width spans from the leftmost X to the rightmost X. For
            // example, X = 100 and X = 250 give a width of 150. Height is the first Y minus the
            // last Y, taken in X order.
            if (positions.Count > 1)
            {
                var lastPosition = positions[positions.Count - 1];

                width = lastPosition.X - firstPosition.X;
                height = firstPosition.Y - lastPosition.Y;
            }

            if (firstPosition == null)
            {
                return null;
            }


            return new PositionItem
            {
                X = firstPosition.X,
                Y = firstPosition.Y,
                Width = width,
                Height = height,
                PageNr = firstPosition.PageNr,
                Rotate = firstPosition.Rotate
            };

        }

        /// <summary>
        /// Amounts come either from the PDF text layer (repeats kept) or from OCR text (distinct
        /// values). Whole-line triple matching is tried first, and windows of neighbouring lines
        /// only when that finds nothing.
        /// </summary>
        public PozycjeCollections GetPozycjeFvat(List<LineItem> lines)
        {

            var k = AnalizerParams.FromPdfLayer ? FindInPdfLayer(lines) : GetKwotyRegex(lines, true);

            var kwoty = FindInLine(k);

            if (kwoty.Pozycje.Count == 0)
            {
                kwoty = FindInWords(k);

                if (AnalizerParams.FromPdfLayer && kwoty.Pozycje.Count == 0)
                {
                    SearchZwNpValues(kwoty, k);
                }
            }

            // The non-distinct lists keep repeated amounts, and FindStawkaZW_NP needs them, since
            // it only accepts a value that appears at least twice in its line.
            var k_1 = GetKwotyRegex(lines, false);

            SearchZwNpValues(kwoty, k_1);

            var oo_lines = GetKwotyOO();

            if (oo_lines.Count > 0)
            {
                var oo_kwoty = GetKwotyRegex(oo_lines, false);

                foreach (var p in FindInLineOO(oo_kwoty).Pozycje)
                {
                    kwoty.AddPozycja(p.Netto, p.Vat, p.StawkaVat, p.StawkaVatMob, p.Line);
                }
            }

            return kwoty;
        }

        /// <summary>
        /// Adds every exempt or not-taxable amount found as an item with zero VAT. The net is the
        /// repeated amount, and no source line is given.
        /// </summary>
        private void SearchZwNpValues(PozycjeCollections kwoty , Dictionary<string, List<decimal>> k)
        {
            foreach (var stawka in FindStawkaZW_NP(k).ToList())
            {
                var procent = stawka.Key == -2 ? StawkaVatMob.NP : StawkaVatMob.ZW;

                kwoty.AddPozycja(stawka.Value, 0, stawka.Key, procent, null);

            }
        }

        /// <summary>
        /// For each line matching a "total" pattern, the largest amount becomes a not-taxable item
        /// with zero VAT. When no such line holds an amount, zero-rate items from the whole page
        /// are used instead.
        /// </summary>
        public PozycjeCollections GetForrignPozycjeFvat()
        {
            var foreignLines = SearchForeignValues();

            Dictionary<string, List<decimal>> forreignItems = GetKwotyRegex(foreignLines, false);

            PozycjeCollections result = new PozycjeCollections();

            foreach (var item in forreignItems)
            {

                var max = item.Value.Max();

                result.AddPozycja(max, 0.00M, -2, StawkaVatMob.NP, Lines.FirstOrDefault(a => a.LineId == item.Key));
            }

            if(result.Pozycje.Count == 0)
            {
                var k = GetKwotyRegex(Lines, false);

                FindStawka0Pr(k).ToList().ForEach(x =>
                {
                    result.AddPozycja(x.Value, 0, x.Key, StawkaVatMob.P, null);
                });
            }

            return result;
        }

        /// <summary>
        /// For each line, values are tried from largest down as the gross amount against the line's
        /// own list. The first value that resolves to a net/VAT/rate split ends the search for that
        /// line, so each line gives at most one item.
        /// </summary>
        private PozycjeCollections FindInLine(Dictionary<string, List<decimal>> items)
        {
            
            var prov_kwoty = new PozycjeCollections();

            foreach (var it in items)
            {
                foreach (var v in it.Value.OrderByDescending(t => t).ToList())
                {
                    if (CheckBrutto(v, it.Value, Lines.FirstOrDefault(a => a.LineId == it.Key), prov_kwoty))
                    {
                        break;
                    }
                }

            }

            return ChechStawki(prov_kwoty, items);
        }

        /// <summary>
        /// Keeps only the items whose rate or VAT amount really appears among the extracted
        /// numbers. This discards splits that BruttoFinder derived without the rate being printed.
        /// </summary>
        private PozycjeCollections ChechStawki(PozycjeCollections pozycjeCollections, Dictionary<string, List<decimal>> items)
        {
            var result = new PozycjeCollections();
            var lists = items.Values.ToList();

            foreach (var pozycja in pozycjeCollections.Pozycje)
            {
                if(CheckStawka(pozycja, lists))
                {
                    result.Pozycje.Add(pozycja);
                }
            }

            return result;
        }

        private bool CheckStawka(PozycjaFaktury pozycja, List<List<decimal>> items)
        {
            foreach(var item in items)
            {
                // The rate is accepted either as a fraction or as a percent, so rate 0.23 matches
                // the amount 23 in any line. A VAT amount that was printed also confirms the item.
                if(item.Contains(pozycja.StawkaVat) || item.Contains(pozycja.StawkaVat * 100) || item.Contains(pozycja.Vat))
                {
                    return true;
                }
            }

            return false;
        }

        private bool CheckBrutto(decimal v, List<decimal> kwoty, LineItem line, PozycjeCollections result)
        {

            // Values between -0.1 and 0.1 are too small to act as a gross amount.
            if (v < 0.1M && v > -0.1M)
            {
                return false;
            }

            var finder = new BruttoFinder(Lang);

            if (finder.FindBrutto(v, kwoty))
            {
                result.AddPozycja(finder.Netto, finder.Vat, finder.StawkaVat, finder.StawkaVatMob, line);
                return true;
            }

            return false;

        }

        /// <summary>
        /// Returns at most one amount per key (-1 and -2): the largest non-zero value that appears
        /// at least twice in a line holding a matching token. For example, the line "zw 120,00 0,00
        /// 120,00" in non-distinct mode gives 120 twice and the token "zw", which yields key -1
        /// with value 120.
        /// </summary>
        private Dictionary<decimal, decimal> FindStawkaZW_NP(Dictionary<string, List<decimal>> items)
        {
            var result = new Dictionary<decimal, decimal>();

            foreach (var it in items)
            {

                foreach (var v in it.Value)
                {
                    if (v == 0M || it.Value.Count(h => h == v) < 2)
                    {
                        continue;
                    }

                    var line = Lines.FirstOrDefault(t => t.LineId == it.Key);

                    var words = line.ClearText.Split(' ').Length;

                    foreach (var categ in search_words)
                    {
                        foreach (var _w in categ.Value)
                        {
                            // Tokens come from splitting the raw text on single spaces, so a
                            // marker joined to a neighbouring word is not found.
                            if (line.Text.Split(' ').Count(n => n.ToLower() == _w) > 0)
                            {

                                if (!result.ContainsKey(categ.Key))
                                {
                                    result.Add(categ.Key, v);
                                }
                                else if (result[categ.Key] < v)
                                {
                                    result[categ.Key] = v;
                                }

                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Works like FindStawkaZW_NP but with zero-rate markers. The largest repeated non-zero
        /// amount from any line holding one of them is stored under key 0.
        /// </summary>
        private Dictionary<decimal, decimal> FindStawka0Pr(Dictionary<string, List<decimal>> items)
        {
            var result = new Dictionary<decimal, decimal>();

            var search_strings = new List<string> { "0%", "0 %", "0.00", "bv", "0,00" };

            foreach (var it in items)
            {
                foreach (var v in it.Value)
                {
                    if (v == 0M || it.Value.Count(h => h == v) < 2)
                    {
                        continue;
                    }

                    var words = Lines.FirstOrDefault(t => t.LineId == it.Key).Text.Split(' ');


                    foreach (var t in search_strings)
                    {
                        if (words.Count(n => n.ToLower() == t) > 0)
                        {

                            if (!result.ContainsKey(0M))
                            {
                                result.Add(0M, 0.0M);
                            }

                            if (result[0M] < v)
                            {
                                result[0M] = v;
                            }
                        }
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Adds the zero-rate amount, if one is found on the page, as an item with zero VAT and no
        /// source line.
        /// </summary>
        private void SetPozycje0Procent(PozycjeCollections kwoty_fvat)
        {
            var k = GetKwotyRegex(Lines, false);

            FindStawka0Pr(k).ToList().ForEach(x =>
            {
                kwoty_fvat.AddPozycja(x.Value, 0, x.Key, StawkaVatMob.P, null);
            });
        }

        /// <summary>
        /// Fallback for rows whose amounts OCR split across neighbouring lines. Each window pools
        /// the amounts of three lines that are adjacent in the dictionary's enumeration order.
        /// Every value in a window is tried as a gross amount, and all successful splits are kept.
        /// </summary>
        private PozycjeCollections FindInWords(Dictionary<string, List<decimal>> items)
        {
            var result = new PozycjeCollections();

            for (int n = 0; n < items.Count - 1; n++)
            {
                List<decimal> _items;

                if (items.Count > 2)
                {
                    // With four lines, the windows are {0,1,2} for n=0, {1,2,3} for n=1, and
                    // {2,1,0} for n=2. The last window reaches backwards, so no index goes past
                    // the end.
                    if (n == 0)
                    {
                        _items = GetValuesList(items, new[] { 0, 1, 2 });
                    }
                    else if (n == items.Count - 2)
                    {
                        _items = GetValuesList(items, new[] { n, n - 1, n - 2 });
                    }
                    else
                    {
                        _items = GetValuesList(items, new[] { n, n + 1, n + 2 });
                    }

                }
                else if (items.Count == 2)
                {
                    // Two lines give a single window holding both lines.
                    _items = GetValuesList(items, new[] { 0, 1 });
                }
                else
                {
                    return result;
                }


                foreach (var v in _items)
                {
                    CheckBrutto(v, _items, null, result);
                }
            }

            return result;
        }

        /// <summary>
        /// Pools the amounts of the given lines, addressed by their position in the dictionary. A
        /// line with more than three amounts gives only its three largest.
        /// </summary>
        private List<decimal> GetValuesList(Dictionary<string, List<decimal>> items, int[] lines_nr)
        {
            var result = new List<decimal>();

            foreach (var line_id in lines_nr)
            {
                if (line_id >= 0)
                {

                    var values = items.ElementAt(line_id).Value;

                    if (values.Count > 3)
                    {
                        values = values.OrderByDescending((v) => v).ToList();
                        values = values.GetRange(0, 3);
                    }

                    result.AddRange(values);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds a map from line id to the amounts found in that line. Lines shorter than three
        /// characters are skipped, and a line id seen again is skipped too, so the first occurrence
        /// wins.
        /// </summary>
        private Dictionary<string, List<decimal>> GetKwotyRegex(List<LineItem> list, bool distinct)
        {
            var kwoty = new Dictionary<string, List<decimal>>();

            foreach (var l in list)
            {
                if (l.Text.Length < 3 || kwoty.ContainsKey(l.LineId))
                {
                    continue;
                }

                DoRegex(l, kwoty, distinct);
            }

            return kwoty;
        }

        /// <summary>
        /// Normalises a line before amounts are parsed. Separators padded with a space (". ", " .",
        /// ", ", " ,") are collapsed to "." as long as the first one is not at the very start; for
        /// example "12, 50" becomes "12.50". Next, a dot or comma between a digit and a space is
        /// dropped. Finally, every 'S' becomes '5', and spaces, commas and dots are trimmed from
        /// both ends.
        /// </summary>
        private string BuildText(string txt)
        {
            var buildStr = new StringBuilder();

            if (txt.Length > 0)
            {
                // The first and last characters are copied as they are, and the loop below only
                // looks at the characters between them.
                buildStr.Append(txt[0]);
            }

            var trimmers = new[] { ". ", " .", ", ", " ," };

            foreach (var trimmer in trimmers)
            {
                if (txt.IndexOf(trimmer) > 0)
                {
                    txt = txt.Replace(trimmer, ".");
                }
            }

            for (int i = 1; i < txt.Length - 1; i++)
            {
                if (txt[i] == '.' || txt[i] == ',')
                {
                    if (txt[i + 1] == ' ' && char.IsDigit(txt[i - 1]) && txt[i] != '%')
                    {
                        buildStr.Append("");
                        continue;
                    }
                }

                buildStr.Append(txt[i]);
            }

            if (txt.Length > 1)
            {
                buildStr.Append(txt[txt.Length - 1]);
            }

            return buildStr.ToString().Replace("S", "5").Trim(new[] { ' ', ',', '.' });
        }

        /// <summary>
        /// Adds the amounts of one line to the map under its line id. In distinct mode each value
        /// appears once; otherwise a value repeats as often as the normalised text holds it.
        /// </summary>
        private void DoRegex(LineItem line, Dictionary<string, List<decimal>> items, bool distinct)
        {

            var e = BuildText(line.Text);

            var finder = new CurrencyFinder();
            finder.SearchAmounts(line);

            // When the raw line gives fewer than four amounts, a second pass over the normalised
            // text adds more. The line, its words and the second pass each find the same amount
            // again, so every amount is taken once; in non-distinct mode it is then repeated as
            // often as the normalised text holds it.
            var tekst = Functions.GetClearText(e);
            if (finder.Kwoty.Count < 4)
            {
                finder.SearchAmounts(tekst);
            }

            var wTekscie = new CurrencyFinder();
            if (!distinct)
            {
                wTekscie.SearchAmounts(tekst);
            }

            foreach (var kwota in finder.KwotyDistinct.SelectMany(k => Enumerable.Repeat(k, distinct ? 1 : Math.Max(1, wTekscie.Kwoty.Count(w => w == k)))))
            {
                if (!items.ContainsKey(line.LineId))
                {
                    items.Add(line.LineId, new List<decimal>());
                }

                if (distinct)
                {
                    if (items[line.LineId].Count(k => k == kwota) == 0)
                    {
                        items[line.LineId].Add(kwota);
                    }
                }
                else
                {
                    items[line.LineId].Add(kwota);
                }
            }
        }

        /// <summary>
        /// Page-wide search for inverted documents. Besides the normal line matches, it adds one
        /// not-taxable item: the largest amount that occurs more than once within its own raw line.
        /// </summary>
        public PozycjeCollections GetOOInverted()
        {
            var kwoty = GetKwotyRegex(Lines, true);
            var all_matched = new List<decimal>();

            foreach (var l in kwoty)
            {
                foreach (var val in l.Value)
                {
                    var matched = GetCountInLine(l.Key, val);
                    all_matched.AddRange(matched);
                }
            }

            var result = FindInLine(kwoty);

            if (all_matched.Count > 0)
            {
                var brutto = all_matched.Max();

                result.AddPozycja(brutto, 0.00M, -2, StawkaVatMob.NP, null);
            }

            return result;
        }

        /// <summary>
        /// Returns the amount in a one-element list when it occurs more than once in the raw line,
        /// and an empty list otherwise.
        /// </summary>
        private List<decimal> GetCountInLine(string line_id, decimal kwota)
        {
            var line = Lines.FirstOrDefault(g => g.LineId == line_id);

            var result = new List<decimal>();

            var finder = new CurrencyFinder();
            finder.SearchAmounts(line);

            if (finder.Kwoty.Count(x => x == kwota) > 1)
            {
                result.Add(kwota);
            }

            return result;
        }

        private List<decimal> FindKwotyInLine(LineItem l)
        {
            var prov_kwoty = new CurrencyFinder();
            prov_kwoty.SearchAmounts(l);

            return prov_kwoty.KwotyDistinct;
        }

        /// <summary>
        /// Znajduje linie faktur z samymi oo w pozycjach
        /// </summary>
        /// <returns></returns>
        private List<LineItem> GetKwotyOO()
        {
            var result = new List<LineItem>();

            // A line matching several patterns is added once per match, so it can appear in the
            // result more than once.
            foreach (var l in Lines)
            {
                foreach (var t in numbers_regex_oo)
                {
                    var regex = new Regex(t, RegexOptions.IgnoreCase);
                    var match = regex.Match(l.Text);

                    if (match.Success)
                    {
                        result.Add(l);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// For lines holding only amounts without VAT: when BruttoFinder.CheckValues rejects the
        /// line's values, every value that occurs exactly twice becomes a not-taxable item with
        /// zero VAT.
        /// </summary>
        private PozycjeCollections FindInLineOO(Dictionary<string, List<decimal>> items)
        {

            var result = new PozycjeCollections();

            foreach (var it in items)
            {

                var vals = it.Value.OrderByDescending(t => t).ToList();

                var finder = new BruttoFinder(Lang);

                if (!finder.CheckValues(vals))
                {
                    foreach (var v in vals)
                    {
                        if (vals.Count(q => q == v) == 2)
                        {
                            result.AddPozycja(v, 0, -2, StawkaVatMob.NP, Lines.FirstOrDefault(a => a.LineId == it.Key));
                        }
                    }
                }
            }

            return result;
        }

        private List<LineItem> SearchForeignValues()
        {
            var items = new List<LineItem>();

            // Matches "total" together with the OCR swaps 'o'/'0' and 'l'/'1'/'i', ignoring case.
            var regex = new Regex("t[o,0]ta[1,l,i]", RegexOptions.IgnoreCase);

            foreach (var l in Lines)
            {
                var match = regex.Match(l.Text);

                if (match.Success)
                {
                    items.Add(l);
                }
            }

            return items;
        }

        /// <summary>
        /// Returns the line and amount of the largest figure found on any line that matches a total
        /// pattern. It returns (null, 0) when there is no such line or no amount, and callers treat
        /// 0 as "no total". For example, total lines with largest figures 100.00 and 123.40 give
        /// 123.40 together with its line.
        /// </summary>
        private Tuple<LineItem, decimal> FindKwotaRazem()
        {
            decimal result_kwota = 0;
            LineItem result_line = null;

            var lines = new List<LineItem>();

            foreach(var line in Lines)
            {

                foreach(var rw in razemWords)
                {
                    var regex = new Regex(rw, RegexOptions.IgnoreCase);
                    var match = regex.Match(line.Text);

                    if (match.Success)
                    {
                        lines.Add(line);
                        // The break stops after the first pattern that matches, so each line is
                        // listed once.
                        break;
                    }
                }

            }

            foreach(var line in lines)
            {
                var liczby = FindKwotyInLine(line);

                if(liczby.Count > 0)
                {
                    var nr = liczby.Max();

                    if(nr > result_kwota)
                    {
                        result_kwota = nr;
                        result_line = line;
                    }
                }
            }

            return new Tuple<LineItem, decimal>(result_line, result_kwota);
        }


        /// <summary>
        /// Books the whole invoice total as one not-taxable item with zero VAT. Nothing is added
        /// when the contractor has no tax id, when StatusVatChecker reports true for it, or when no
        /// total is found.
        /// </summary>
        private void FindPodatnikBezVatPozNP(PozycjeCollections kwotyFvat)
        {
            if (string.IsNullOrEmpty(Faktura.Kontrahent.NIP))
            {
                return;
            }

            var k = new StatusVatChecker();
            if (k.CheckStatusVat(Faktura.Kontrahent.NIP))
            {
                return;
            }

            var brutto = FindKwotaRazem();

            if (brutto.Item2 == 0)
            {
                return;
            }

            kwotyFvat.AddPozycja(brutto.Item2, 0.00M, -2, StawkaVatMob.NP, brutto.Item1);
        }

        /// <summary>
        /// Amounts are read from the PDF text layer of each line longer than three characters. Runs
        /// of two or more spaces become tabs, which keep the columns apart, and single spaces are
        /// removed so that split digit groups join up. For example, "1 234,56  23%" becomes
        /// "1234,56\t23%". Every amount found is kept, including repeats.
        /// </summary>
        private Dictionary<string, List<decimal>> FindInPdfLayer(List<LineItem> lines)
        {
            var items = new Dictionary<string, List<decimal>>();

            foreach (var line in lines.Where(a => a.Text.Length > 3))
            {
                if(items.ContainsKey(line.LineId))
                {
                    continue;
                }

                var reg = Regex.Replace(line.Text, " {2,}", "\t");
                reg = reg.Replace(" ", "");

                var finder = new CurrencyFinder();
                finder.SearchAmounts(reg);

                foreach (var kw in finder.Kwoty)
                {
                    if (!items.ContainsKey(line.LineId))
                    {
                        items.Add(line.LineId, new List<decimal>());
                    }

                    items[line.LineId].Add(kw);
                }
            }

            return items;
        }
    }
}
