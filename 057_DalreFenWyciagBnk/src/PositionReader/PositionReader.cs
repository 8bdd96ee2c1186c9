/*
 * Splits the lines of a bank statement into row ranges, reads one Pozycja from each range and
 * reconciles the amounts against the opening and closing balances. Analize drives the order.
 * ReadStartEnd fills pozycjeMap and countAmount. IndexGroupWords derives column X boundaries from
 * those ranges. ReadPozycja cuts each range into per-column text groups, and each extraction step
 * strips what it found from that shared group list. Finally CheckAndCorectPozycja walks the
 * positions as a chain of running balances. Nothing in this class clears pozycjeMap, Pozycje or
 * the cached column threshold between calls.
 */
using DalreFen.Core;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.ElementsFinders;
using DalreFen.WyciagBnk.Helpers;
using DalreFen.WyciagBnk.Items;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalreFen.WyciagBnk.PositionReader
{

    /// <summary>
    /// Configured through the protected flags below, which only derived types can change; the base
    /// defaults are CheckDate on, CheckPeriod and Correct off, and no end-page words.
    /// </summary>
    public class PositionReader : IPositionReader
    {
        protected Languages lang;

        /// <summary>
        /// Sorted column boundaries: 0, the recurring word X positions, then the page width;
        /// GroupWords keys its columns by these values.
        /// </summary>
        protected int[] IndexGroup { get; set; }
        /// <summary>
        /// Operation type found for the current position; ReadPozycja resets it so one position's
        /// type does not carry into the next.
        /// </summary>
        protected string typ;
        protected string orgTyp;
        /// <summary>
        /// Most frequent amount count per row seen by ReadStartEnd, or 1; SetAmounts uses it to
        /// decide whether a row carries a balance-after amount.
        /// </summary>
        protected int countAmount;
        private int? _countIndex;
        public DateTime OkresOd { get; protected set; }
        public DateTime OkresDo { get; protected set; }

        public WyciagBankowy WyciagBankowy { get; set; }
        /// <summary>
        /// Inclusive first and last line indices of each detected row in the list passed to
        /// Analize.
        /// </summary>
        protected List<Tuple<int, int>> pozycjeMap = new List<Tuple<int, int>>();
        /// <summary>
        /// Keyed by the first line index of the row range, so a duplicate start keeps the first
        /// position read.
        /// </summary>
        public Dictionary<int, Pozycja> Pozycje { get; set; } = new Dictionary<int, Pozycja>();

        public int PozycjeCountMap
        {
            get
            { return pozycjeMap.Count; }
        }
        protected string waluta = string.Empty;

        protected bool CheckDate { get; set; } = true;

        protected string[] EndPageWords { get; set; } = new string[0];

        protected bool Correct { get; set; }
        protected bool CheckPeriod { get; set; }

        /// <summary>
        /// Minimum number of words that must share an X coordinate before IndexGroupWords treats it
        /// as a column edge; computed once and cached.
        /// </summary>
        protected int CountIndexPozycji
        {
            get
            {
                if (!_countIndex.HasValue)
                {
                    // Average over the ranges of (last - first) index; Average throws on an empty
                    // map, which the outer catch in Analize absorbs.
                    var avg = this.pozycjeMap.Average(x => x.Item2 - x.Item1);
                    // For example, 10 ranges averaging 3 lines apart give 20, while ranges mostly
                    // one or two lines long give 10.
                    _countIndex = avg >= 2 ? this.pozycjeMap.Count * 2 : this.pozycjeMap.Count;
                    if (_countIndex < this.pozycjeMap.Count)
                    {
                        _countIndex = this.pozycjeMap.Count;
                    }
                }
                return _countIndex.Value;

            }
        }


        public virtual void Init(string waluta, Languages lang)
        {
            this.waluta = waluta;
            this.lang = lang;
        }
        /// <summary>
        /// Any failure, including the exception for no recognised rows, is swallowed here, so
        /// callers learn the outcome only from Pozycje and OkresOd/OkresDo.
        /// </summary>
        public virtual void Analize(List<LineItem> lines, List<BlockItem> blocks, decimal saldoPoczatkowe, decimal saldoKoncowe)
        {
            try
            {
                // Must run first: IndexGroupWords and the loop below read only the ranges this
                // fills.
                ReadStartEnd(lines, saldoKoncowe, lang);

                IndexGroupWords(lines, blocks);
               
                foreach (var item in this.pozycjeMap)
                {

                    // Takes lines Item1 through Item2 inclusive, e.g. (4,6) gives three lines.
                    var liniePoz = lines.Skip(item.Item1).Take((item.Item2 - item.Item1) + 1).ToList();

                    try
                    {
                        // A row that fails to parse is skipped on its own, so the remaining rows
                        // are still read.
                        Pozycja nowaPozycja = ReadPozycja(liniePoz);
                        if (nowaPozycja != null)
                        {
                            this.AddPozycje(item.Item1, nowaPozycja);
                        }
                    }
                    catch
                    {                                            
                    }
                }

                if (this.pozycjeMap.Count == 0 || Pozycje == null || Pozycje.Count == 0)
                {
                    throw new Exception("Bład rozpoznawania pozycji");
                }

                // Overwrites any period set by IsPeriod with the booking-date span of the rows
                // actually read.
                OkresOd = Pozycje.Values.Min(x => x.DataKsiegowania);
                OkresDo = Pozycje.Values.Max(x => x.DataKsiegowania);

                CheckAndCorectPozycja(saldoKoncowe, saldoPoczatkowe);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scans lines top to bottom. A new row starts at each line that has amounts, a date before
        /// the first amount (unless RowStart says otherwise) and enough amounts; the open row
        /// closes just before that line or before an end-page or opening-balance line.
        /// </summary>
        protected virtual void ReadStartEnd(List<LineItem> linesRead, decimal saldoKoncowe, Languages lang)
        {
            var countWorsd = new List<int>();
            int? start = null;
            for (int i = 0; i < linesRead.Count; i++)
            {
                var linia = linesRead[i].BaseText.Trim();
                // With CheckPeriod on, the first line holding a statement period stops the scan
                // and records the period.
                if (CheckPeriod && IsPeriod(linia))
                {
                    break;
                }

                if (WyciagToolsItems.IsEndPage(linia, this.EndPageWords) || WyciagToolsItems.IsSaldoPocz(linia))
                {
                    if (start.HasValue)
                    {
                        this.pozycjeMap.Add(new Tuple<int, int>(start.Value, (i - 1)));
                    }
                    start = null;

                    if (saldoKoncowe == 0m && WyciagToolsItems.IsSaldoKon(linia))
                    {
                        var amount = WyciagToolsItems.GetAmountsByText(ref linia, linesRead[i].LineQuality);
                        if (amount != null && amount.Count > 0)
                        {
                            saldoKoncowe = amount.First();
                        }
                    }

                }
                else
                {
                    List<int> dates = new List<int>();
                    // RowStart lines skip the date lookup, so dates stays empty and the date
                    // requirement does not apply.
                    if (!RowStart(linia))
                    {
                        dates = WyciagToolsItems.GetPozDatyByLine(linia, lang);
                        if (CheckDate && dates.Count == 0)
                            continue;
                    }

                    Dictionary<int, string> amounts = WyciagToolsItems.GetPozKwotByLine(linia);
                    if (amounts.Count == 0)
                    {
                        continue;
                    }

                    // Until more than five rows have closed any line with one amount qualifies;
                    // after that the truncated average is required, e.g. counts 2,2,3,2,2,3
                    // average 2.33, so a line with one amount is treated as continuation text.
                    int cntAmounts = countWorsd.Count <= 5 ? 1 : (int)countWorsd.Average();
                    if (amounts.Count < cntAmounts)
                    {
                        continue;
                    }

                    // dates is never null here; an empty list yields 0, so a row then passes only
                    // when the first amount key is above 0.
                    var firstDate = (int?)dates?.FirstOrDefault();
                    if (firstDate >= amounts.First().Key)
                    {
                        continue;
                    }

                    // When the line is rewritten by KwotaVatByLine, amounts are re-read from the
                    // rewritten text before the row is accepted.
                    if (WyciagToolsItems.KwotaVatByLine(ref linia))
                    {
                        amounts = WyciagToolsItems.GetPozKwotByLine(linia);
                        if (amounts.Count == 0)
                        {
                            continue;
                        }
                    }

                    // countWorsd records the amount count of the line that closes the previous
                    // row, not of the first row.
                    if (start.HasValue)
                    {
                        var startPrev = i - 1;
                        this.pozycjeMap.Add(new Tuple<int, int>(start.Value, startPrev));

                        countWorsd.Add(amounts.Count);
                    }
                    start = i;
                }
            }

            if (!start.HasValue && this.pozycjeMap.Count > 0)
            {
                start = this.pozycjeMap[this.pozycjeMap.Count - 1].Item2;
            }

            if (start.HasValue)
            {
                this.pozycjeMap.Add(new Tuple<int, int>(start.Value, (linesRead.Count - 1)));
            }

            // Mode of the recorded counts; among equal frequencies the count whose group comes
            // last in first-seen order wins, and with no counts it is 1.
            countAmount = countWorsd.Count <= 0 ? 1 : countWorsd.GroupBy(x => x).ToDictionary(x => x.Key, x => x.Count()).OrderBy(x => x.Value).Last().Key;
        }

        /// <summary>
        /// Side effect: a matched period sets OkresOd and OkresDo, using the single date for both
        /// when only one is found.
        /// </summary>
        private bool IsPeriod(string linia)
        {
            var dates = WyciagToolsItems.GetDatesOkres(linia);
            if (dates != null && dates.Count > 0)
            {
                OkresOd = dates[0];
                OkresDo = dates.Count > 1 ? dates[1] : dates[0];
                return true;
            }

            return false;
        }
        /// <summary>
        /// The steps must keep this order: dates, account, amounts and type are removed from the
        /// group text before the '#' split, so the counterparty and description see only what is
        /// left.
        /// </summary>
        public virtual Pozycja ReadPozycja(List<LineItem> lines)
        {
            this.typ = string.Empty;

            var grupy = this.GroupPozycja(lines);
            Pozycja newPozycja = new Pozycja();
            // Average line quality of the row, passed on to amount parsing.
            var q = (double)lines.Sum(a => a.LineQuality) / lines.Count;
            GetElementFirstLine(grupy, newPozycja, q);

            // Splits every group on the '#' markers left by GroupWords and GetTypeByGroup, keeping
            // only trimmed non-empty pieces.
            grupy = this.CleanGroup(grupy);

            this.ReadKontrahentaByGroup(ref newPozycja, ref grupy);

            this.ReadTitlle(ref newPozycja, ref grupy);

            // Fallback defaults: type "Przelew", and the description falls back to the type when
            // nothing remains for it.
            if (string.IsNullOrEmpty(newPozycja.TypOperacji))
            {
                newPozycja.TypOperacji = "Przelew";
            }

            if (string.IsNullOrEmpty(newPozycja.Opis))
            {
                newPozycja.Opis = newPozycja.TypOperacji;
            }

            return newPozycja;
        }

        protected virtual void GetElementFirstLine(List<string> grupy, Pozycja pozycja, double q)
        {
            this.GetDatyByGroup(pozycja, grupy);

            this.GetAccountNumberByGroup(pozycja, grupy);

            this.GetAmountsByGroup(pozycja, grupy, q);

            this.GetTypeByGroup(pozycja, grupy);
        }
        protected virtual void ReadTitlle(ref Pozycja pozycja, ref List<String> grupy)
        {
            if (grupy.Count == 0)
            {
                return;
            }

            // Joining and then replacing newlines also flattens line breaks inside each group, so
            // the description is one space-separated line.
            string opis = string.Join("\n", grupy);
            pozycja.Opis += opis.Replace("\n", " ");
        }

        /// <summary>
        /// Produces one text per column that has content, each holding the row's lines for that
        /// column separated by newlines, with the currency removed from its first line.
        /// </summary>
        protected virtual List<string> GroupPozycja(List<LineItem> linesPoz)
        {

            var dictGroup = GroupWords(linesPoz);

            var group = new List<string>();
            foreach (var item in dictGroup)
            {
                // A single Replace pass, so three consecutive newlines become two rather than one.
                var text = item.Value.Replace("\n\n", "\n").Trim();
                if (!string.IsNullOrEmpty(text))
                {
                    group.Add(text);
                }
            }

            for (int i = 0; i < group.Count; i++)
            {
                group[i] = ClearGroup(group[i]);
            }
            return group;
        }

        protected virtual List<string> CleanGroup(List<string> group)
        {
            var tekst = new List<string>();

            for (int i = 0; i < group.Count; i++)
            {
                var czystyTekst = group[i].Split(new string[] { "#" }, StringSplitOptions.RemoveEmptyEntries).ToList();
                for (int r = 0; r < czystyTekst.Count; r++)
                {
                    var linia = czystyTekst[r].Trim();
                    if (!string.IsNullOrEmpty(linia))
                    {
                        tekst.Add(linia);
                    }
                }

            }
            return tekst;
        }

        /// <summary>
        /// Each group scanned is written back with whatever GetNrKontaZLini removed; only the first
        /// account number found is kept.
        /// </summary>
        protected void GetAccountNumberByGroup(Pozycja pozycja, List<String> result)
        {
            for (int i = 0; i < result.Count; i++)
            {
                var linia = result[i];
                var nrKonta = NumerKonta.GetNrKontaZLini(ref linia);
                result[i] = linia;
                if (!string.IsNullOrEmpty(nrKonta))
                {
                    pozycja.NrKontaKontrahenta = nrKonta;
                    return;
                }
            }
        }

        /// <summary>
        /// Looks for a type until one is found, then replaces the matched original text with '#' in
        /// that and every later group so CleanGroup cuts the text there.
        /// </summary>
        protected virtual void GetTypeByGroup(Pozycja pozycja, List<String> group)
        {
            for (int i = 0; i < group.Count; i++)
            {
                var linia = group[i];
                if (!string.IsNullOrEmpty(linia))
                {
                    if (string.IsNullOrEmpty(typ))
                    {
                        typ = WyciagToolsItems.GetTypeOperation(ref linia, out orgTyp);
                    }

                    if (!string.IsNullOrEmpty(typ) && linia.IndexOf(orgTyp) > -1)
                    {
                        linia = linia.Replace(orgTyp, "#");
                    }
                    group[i] = linia;
                }
            }

            pozycja.TypOperacji = typ;
        }
        /// <summary>
        /// The last boundary is the page width and never receives words, so its empty entry is
        /// dropped later by GroupPozycja.
        /// </summary>
        protected virtual Dictionary<int, string> GroupWords(List<LineItem> linesPoz)
        {
            var dictGroup = new Dictionary<int, string>();
            dictGroup = IndexGroup.ToDictionary(x => x, x => "");
            GetWordsInLine(linesPoz, dictGroup, IndexGroup);

            // The trailing '#' keeps the first column non-empty after Trim, so it always becomes
            // grupy[0]; CleanGroup later discards the marker as an empty piece.
            dictGroup[IndexGroup[0]] += "\n" + "#";

            return dictGroup;
        }

        /// <summary>
        /// Counts every word X coordinate over all lines of all ranges; coordinates reaching
        /// CountIndexPozycji become inner column edges.
        /// </summary>
        protected virtual void IndexGroupWords(List<LineItem> linesPoz, List<BlockItem> blocks)
        {
            var wordsPerIndex = new Dictionary<int, int>();
            foreach (var item in this.pozycjeMap)
            {
                for (int i = item.Item1; i <= item.Item2; i++)
                {
                    var wordsIndex = linesPoz[i].Words.Select(x => x.X).ToList();
                    foreach (var wordIndex in wordsIndex)
                    {
                        if (!wordsPerIndex.ContainsKey(wordIndex))
                        {
                            wordsPerIndex.Add(wordIndex, 0);
                        }
                        wordsPerIndex[wordIndex]++;
                    }
                }
            }
            var index = wordsPerIndex
                 .Where(x => x.Value >= this.CountIndexPozycji)
                 .Select(x => x.Key)
                 .ToList();

            // Uses the last word of the first input line, not of a range: its X is dropped as an
            // edge and its PageWidth becomes the right-most boundary.
            var wordSaldo = linesPoz[0].Words.Last();

            if (index.Contains(wordSaldo.X))
            {
                index.Remove(wordSaldo.X);
            }
            index.Add(0);
            index.Add((int)wordSaldo.PageWidth);
            this.IndexGroup = index.OrderBy(x => x).ToArray();
            return;
        }

        /// <summary>
        /// Each column receives one text line per source line, possibly empty, for words with
        /// index[i] &lt;= X &lt; index[i+1]; words at or past the last boundary are not placed.
        /// </summary>
        protected virtual void GetWordsInLine(List<LineItem> linesPoz, Dictionary<int, string> dictGroup, int[] index)
        {
            for (int qLine = 0; qLine < linesPoz.Count(); qLine++)
            {
                int i = 0;
                while (i < index.Length - 1)
                {
                    List<WordItem> va1 = linesPoz[qLine].Words.Where(x => x.X >= index[i] && x.X < index[i + 1]).ToList();
                    dictGroup[index[i]] += string.Join(" ", va1.Select(x => x.Text)).Trim() + "\n";

                    i++;
                }
            }
        }

        /// <summary>
        /// Mutates index by appending the last entry of indexLine[0]. It then keeps the first value
        /// and each value at least 50 above its immediate predecessor, e.g. 0,30,90,100 plus 200
        /// gives 0,90,200.
        /// </summary>
        protected virtual List<int> AddStartEnd(List<int> index, List<List<int>> indexLine)
        {
            var id = new List<int>();
            index.Add(indexLine[0].Last());

            id.Add(index[0]);

            for (int i = 0; i < index.Count - 1; i++)
            {
                if ((index[i + 1] - index[i]) >= 50)
                {
                    id.Add(index[i + 1]);
                }
            }


            return id;
        }

        /// <summary>
        /// Only the first line of the group loses the currency text; with an empty waluta nothing
        /// changes.
        /// </summary>
        protected virtual string ClearGroup(string value)
        {
            var line = value.Split('\n');
            var data = line[0];

            if (!string.IsNullOrEmpty(this.waluta))
            {
                line[0] = data.Replace(this.waluta, "").Trim();
            }

            return string.Join("\n", line);
        }

        /// <summary>
        /// The first group yielding a name sets the name (newlines as spaces) and the rest as the
        /// address; that group is removed if nothing else remains in it.
        /// </summary>
        protected virtual void ReadKontrahentaByGroup(ref Pozycja newPozycja, ref List<string> groups)
        {
            if (groups == null || groups.Count == 0)
            {
                return;
            }

            for (int i = 0; i < groups.Count; i++)
            {
                var group = groups[i];
                List<String> nameAddress = WyciagToolsItems.GetNameAddressByText(ref group);

                groups[i] = group;
                if (nameAddress.Count > 0)
                {
                    newPozycja.NazwaKontrahenta = nameAddress[0].Replace("\n", " ");
                    nameAddress.RemoveAt(0);

                    newPozycja.AdresKontrahenta = string.Join(" ", nameAddress);
                    if (string.IsNullOrEmpty(group.Trim()))
                    {
                        groups.RemoveAt(i);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Searches groups from the last one backwards, reading amounts from the first line of each
        /// group only; the result goes into newPozycja and the returned list is always empty.
        /// </summary>
        protected virtual List<decimal> GetAmountsByGroup(Pozycja newPozycja, List<string> grupy, double q)
        {
            for (int i = grupy.Count - 1; i >= 0; i--)
            {
                var linie = grupy[i].Split('\n');
                List<decimal> kwoty = WyciagToolsItems.GetAmountsByText(ref linie[0], q);
                if (kwoty != null && kwoty.Count != 0)
                {
                    this.SetAmounts(newPozycja, kwoty);
                    grupy[i] = string.Join("\n", linie);
                    break;
                }
            }
            return new List<decimal>();
        }

        /// <summary>
        /// Example with countAmount 2 and amounts 10, 500, 1200: Kwota becomes 500 and KwotaPo
        /// 1200, the last two values.
        /// </summary>
        protected void SetAmounts(Pozycja newPozycja, List<decimal> kwoty)
        {
            if (this.countAmount == 1)
            {
                newPozycja.Kwota = kwoty[0];
                return;
            }

            if (kwoty.Count > 2)
            {
                newPozycja.Kwota = kwoty[kwoty.Count - 2];
                newPozycja.KwotaPo = kwoty.LastOrDefault();
                return;
            }

            // Two amounts give an amount and a balance only while Kwota is still 0; otherwise, or
            // with one amount, only Kwota is set from the first.
            if (kwoty.Count == 2 && newPozycja.Kwota == 0)
            {
                newPozycja.Kwota = kwoty[0];
                newPozycja.KwotaPo = kwoty[1];
            }
            else
            {
                newPozycja.Kwota = kwoty.First();
            }
        }

        /// <summary>
        /// The first group containing dates sets the operation date to the earliest and the booking
        /// date to the latest; that group is removed when the dates were its only text.
        /// </summary>
        protected virtual void GetDatyByGroup(Pozycja newPozycja, List<string> groups)
        {
            for (int i = 0; i < groups.Count; i++)
            {
                var g = groups[i];
                var dates = WyciagToolsItems.GetDatyByLine(ref g, lang).Values.ToList();
                if (dates.Count > 0)
                {
                    newPozycja.DataOperacji = dates.Min();
                    newPozycja.DataKsiegowania = dates.Max();

                    if (string.IsNullOrEmpty(g.Trim()))
                    {
                        groups.RemoveAt(i);
                    }
                    else
                    {
                        groups[i] = g;
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Returns true whether or not the key was new.
        /// </summary>
        protected virtual bool AddPozycje(int nrLini, Pozycja poz)
        {
            if (!this.Pozycje.TryGetValue(nrLini, out Pozycja nowa))
            {
                this.Pozycje.Add(nrLini, poz);
                return true;
            }

            return true;
        }
        /// <summary>
        /// Runs only when the amounts do not sum to closing minus opening balance and at least one
        /// row has a balance-after. Each row is then checked against the balance of the row before
        /// it, starting from the opening balance.
        /// </summary>
        private void CheckAndCorectPozycja(decimal saldoKoncowe, decimal saldoPoczatkowe)
        {
            if (this.Pozycje.Count == 0)
            {
                return;
            }

            listaPozycji = this.Pozycje.Select(x => x.Value).ToList();
            decimal sumPozycji = listaPozycji.Sum(x => x.Kwota);
            decimal akt = saldoKoncowe - saldoPoczatkowe;

            foreach (var item in listaPozycji)
            {
                if (item.DataOperacji == DateTime.MinValue)
                {
                    item.DataOperacji = item.DataKsiegowania;
                }
            }

            if (sumPozycji == akt || !listaPozycji.Any(x => x.KwotaPo.HasValue))
            {
                return;
            }

            var start = listaPozycji.First();
            bool od = true;
            // The list counts as newest-first when the first row holds the latest booking date and
            // more than one distinct date exists; the walk then starts from the last row.
            if (start.DataKsiegowania == this.listaPozycji.Max(x => x.DataKsiegowania))
            {
                if (this.listaPozycji.Select(x => x.DataKsiegowania).Distinct().Count() > 1)
                {
                    od = false;
                    start = this.listaPozycji.Last();
                }
            }

            // When going backwards, the row after the start row is at index Count - 2.
            this.CheckKwotaPo(saldoPoczatkowe, start, od ? 1 : this.Pozycje.Count - 2, saldoKoncowe);
            // Going backwards, i maps to Count-1-i, so the last step checks row 0 with next index
            // -1, which CheckKwotaPo replaces with the closing balance.
            for (int i = 1; i < this.Pozycje.Count; i++)
            {
                var nrPozycji = od ? i : this.Pozycje.Count - 1 - i;
                var nrNastPozycji = od ? i + 1 : this.Pozycje.Count - 1 - (i + 1);
                try
                {
                    var pozycja = listaPozycji[nrPozycji];

                    // A previous row without KwotaPo makes .Value throw; the catch skips this row
                    // and start stays on the last row that succeeded.
                    this.CheckKwotaPo(start.KwotaPo.Value, pozycja, nrNastPozycji, saldoKoncowe);
                    start = pozycja;
                }
                catch
                {

                }
            }
        }
        List<Pozycja> listaPozycji;
        /// <summary>
        /// Tests the row's amount against the previous balance start, first as is and then with the
        /// sign flipped. Otherwise it infers the row's balance from the next row as next.KwotaPo -
        /// next.Kwota, using the next row's amount before its own check.
        /// </summary>
        private bool CheckKwotaPo(decimal start, Pozycja pozycja, int nrNastPozycji, decimal saldoKoncowe)
        {
            var nowaKwotaPo = start + pozycja.Kwota;
            if (pozycja.KwotaPo == nowaKwotaPo)
            {
                return true;
            }

            // Example: start 1000, Kwota 200, KwotaPo 800; 1200 fails, 800 matches, so Kwota
            // becomes -200.
            var nowaKwotaPoMin = start + (-1) * pozycja.Kwota;
            if (pozycja.KwotaPo == nowaKwotaPoMin)
            {
                pozycja.Kwota = pozycja.Kwota * -1;
                return true;
            }

            Pozycja nastpozycja;
            // Past either end of the list, a synthetic next row with amount 0 and balance
            // saldoKoncowe is used.
            if (nrNastPozycji == this.listaPozycji.Count || nrNastPozycji < 0)
            {
                nastpozycja = new Pozycja();
                nastpozycja.Kwota = 0;
                nastpozycja.KwotaPo = saldoKoncowe;
            }
            else
            {
                nastpozycja = this.listaPozycji[nrNastPozycji];
            }

            var roznica = (nastpozycja.KwotaPo ?? 0) - nastpozycja.Kwota;

            // Amount that would lead from start to the inferred balance.
            var nowaKwota = (roznica - start);
            if (pozycja.KwotaPo.HasValue)
            {
                // Balance agrees with the next row, so the amount is taken as the misread value;
                // it is replaced only when Correct is on.
                if (pozycja.KwotaPo == roznica)
                {
                    if (this.Correct)
                    {
                        pozycja.Kwota = nowaKwota;
                    }
                    pozycja.Warning = true;
                }
                else if (nowaKwotaPo == roznica)
                {
                    // Example: start 1000, Kwota 50, KwotaPo 1300, next row Kwota 100 and KwotaPo
                    // 1150 give an inferred balance of 1050 = 1000 + 50, so KwotaPo becomes 1050
                    // without a warning, even with Correct off.
                    pozycja.KwotaPo = nowaKwotaPo;
                }
                else
                {
                    // Neither value agrees, so the read balance is trusted and the amount is
                    // recomputed from it when Correct is on.
                    if (this.Correct)
                    {
                        pozycja.Kwota = pozycja.KwotaPo.Value - start;
                    }
                    pozycja.Warning = true;

                }
            }
            else if (roznica == nowaKwotaPo && this.Correct)
            {
                // With Correct off this case falls through to the checks below.
                pozycja.KwotaPo = nowaKwotaPo;
            }
            else if (pozycja.Kwota == roznica)
            {
                if (this.Correct)
                {
                    // The single value read equals the inferred balance, so it is moved to KwotaPo
                    // and the amount is inferred.
                    pozycja.KwotaPo = pozycja.Kwota;
                    pozycja.Kwota = nowaKwota;
                }
                pozycja.Warning = true;
            }
            else
            {
                if (this.Correct)
                {
                    // Sets KwotaPo to start + nowaKwota, which equals the inferred balance.
                    pozycja.Kwota = nowaKwota;
                    pozycja.KwotaPo = start + nowaKwota;
                }
                pozycja.Warning = true;
            }
            return false;
        }

        /// <summary>
        /// WyciagBankowy must be assigned first; on a match the list start is set to the line after
        /// index i.
        /// </summary>
        public virtual void FindStartList(string text, int i)
        {
            StartPositionsFinder finder = new ElementsFinders.StartPositionsFinder();
            if (finder.Find(text))
            {
                this.WyciagBankowy.PozStartListaPozycji = i + 1;
            }
        }
        /// <summary>
        /// Base rows never count as starting on their own, so ReadStartEnd always requires a date.
        /// </summary>
        public virtual bool RowStart(string txt)
        { return false; }
    }
}
