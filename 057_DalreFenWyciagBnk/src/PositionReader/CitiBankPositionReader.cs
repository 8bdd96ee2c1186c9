/*
 * Parses CitiBank statement positions from the text of each line, not from word positions.
 * FindStartList marks the line after the IBAN heading as the start of the list. Analize turns soft
 * hyphens into minus signs, cuts the lines into one group per position and builds a Pozycja from
 * each group. The first line of a group gives the booking date and the amount pair, and the lines
 * after it give the counterparty account, name and description. Dates need WyciagBankowy.Okres to
 * be set, because the year is taken from the start of the period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Common.Functions;
using DalreFen.Core.DocItems;
using DalreFen.WyciagBnk.Attributes;
using DalreFen.WyciagBnk.Classes;
using DalreFen.WyciagBnk.ElementsFinders;
using DalreFen.WyciagBnk.PositionReader;

namespace DalreFen.WyciagBnk.PositionReader
{
    [BankType(BankEnum.CitiBank)]
    public class CitiBankPositionReader : PositionReader
    {
        /// <summary>
        /// Matches a day/month token such as 05/01; it is not anchored, so a longer token
        /// containing it also matches.
        /// </summary>
        private readonly string dataPattern = @"\d{2}(\/)\d{2}";
        /// <summary>
        /// An optional minus, 1 to 3 digits, comma-separated groups of three digits, then a point
        /// with 1 or 2 decimals; an amount with no decimal part does not match.
        /// </summary>
        private readonly string currencyPattern = $@"[-]?\d{{1,3}}([,]\s*\d{{3}})*([.]\d{{1,2}})";
        public override void FindStartList(string text, int i)
        {
            var startPosFinder = new StartPositionsFinder();
            startPosFinder.AddPatternItem("Numer Rachunku w formacie IBAN\\s(\\S|\\s)+", "pl");
            // The list begins on the line after the IBAN heading, hence i + 1.
            if (startPosFinder.Find(text))
                WyciagBankowy.PozStartListaPozycji = i + 1;
        }
        public override void Analize(List<LineItem> lines, List<BlockItem> blocks, decimal saldoPoczatkowe, decimal saldoKoncowe)
        {
            ClearLines(lines);
            var items = SplitLines(lines);
            ExtractData(items);
        }
        private Dictionary<int, List<LineItem>> SplitLines(List<LineItem> lines)
        {
            // A line opening with dd/mm followed by letters starts a new position; any lines
            // before the first such line form group 0.
            var pattern = $@"\d{{2}}(\/)\d{{2}}\s+[a-zA-Z\sąĄeĘóÓśŚłŁżŻźŹćĆńŃ]+";
            var patternKoniec = $@"\d{{2}}(\/)\d{{2}}\s+(SALDO KOŃCOWE)";
            var retDic = new Dictionary<int, List<LineItem>>();
            var items = new List<LineItem>();
            var index = 0;
            foreach (var line in lines)
            {
                Regex rgx = new Regex(pattern, RegexOptions.IgnoreCase);
                Regex rgxKoniec = new Regex(patternKoniec, RegexOptions.IgnoreCase);

                // The closing-balance line ends the list, so it and every line after it are left
                // out of all groups.
                if (rgxKoniec.IsMatch(line.Text))
                {
                    break;
                }
                if (rgx.IsMatch(line.Text))
                {
                    if (items.Count > 0)
                    {
                        // Keys run 0, 1, 2 in the order the positions appear and are passed on to
                        // AddPozycje.
                        retDic.Add(index, items);
                        index++;
                        items = new List<LineItem>();
                    }

                    items.Add(line);
                }
                else
                {
                    items.Add(line);
                }
            }

            // Stores the last group, which no later start line has closed.
            if (items.Count > 0)
            {
                retDic.Add(index, items);
            }

            return retDic;
        }
        private void ExtractData(Dictionary<int, List<LineItem>> items)
        {
            foreach (var gr in items)
            {
                var pozycja = new Pozycja();
                var raw = string.Empty;
                for (var i = 0; i < gr.Value.Count; i++)
                {
                    if (i == 0)
                    {
                        // Joins a point that was split from its digits and a minus that was split
                        // from its number, then splits on spaces and drops empty words; e.g. '-12
                        // .50' becomes '-12.50'.
                        var words = gr.Value[i].Text.Replace(" .", ".").Replace("- ", "-").Split(new[] { ' ', }).Where(x => !string.IsNullOrEmpty(x)).ToArray();
                        var listAmounts = new List<decimal>();
                        foreach (var z in words)
                        {
                            // The first word that parses as a dd/mm date becomes the booking date,
                            // and later dates are skipped once it is set.
                            if (pozycja.DataKsiegowania == DateTime.MinValue)
                                pozycja.DataKsiegowania = FindData(z);
                            var amount = GetAmonut(z);
                            if (amount != decimal.Zero)
                                listAmounts.Add(amount);
                        }
                        // Only exactly two amounts are used, as the amount and the balance after
                        // it; any other count leaves both unset.
                        if (listAmounts.Count == 2)
                        {
                            pozycja.Kwota = listAmounts[0];
                            pozycja.KwotaPo = listAmounts[1];
                        }
                    }
                    else
                    {
                        // Lines after the first are joined into one text, each followed by a
                        // space, for the account and counterparty lookup.
                        raw += $"{gr.Value[i].Text.Trim()} ";
                    }
                }

                // raw is passed by reference, so the lookup can change it before it is split
                // below.
                var nrRach = Items.NumerKonta.GetNrKontaZLini(ref raw);
                if (!string.IsNullOrEmpty(nrRach))
                {
                    pozycja.NrKontaKontrahenta = nrRach;
                    // Text before the first '#' becomes the counterparty name and the next piece
                    // becomes the description; with no '#', both stay unset.
                    var y = raw.Split('#');
                    if (y.Length > 1)
                    {
                        pozycja.NazwaKontrahenta = y[0].Trim();
                        pozycja.Opis = y[1].Trim();
                    }

                }

                AddPozycje(gr.Key, pozycja);
            }
        }
        private DateTime FindData(string v)
        {
            Regex rgx = new Regex(dataPattern, RegexOptions.IgnoreCase);
            if (rgx.IsMatch(v))
            {
                return GetData(v);
            }
            return DateTime.MinValue;
        }

        private DateTime GetData(string v)
        {
            var tab = v.Split('/');
            // Takes the year of the period start, or the next year for months before the start
            // month, so a statement spanning New Year dates January entries correctly. Non-numeric parts throw.
            var month = Convert.ToInt32(tab[1]);
            var year = WyciagBankowy.Okres.OkresOd.Year + (month < WyciagBankowy.Okres.OkresOd.Month ? 1 : 0);
            // The day comes from the first part; e.g. with a period that starts in month 12,
            // '05/01' gives month 1, the year after the start year, and day 5.
            return new DateTime(year, month, Convert.ToInt32(tab[0]));
        }
        private decimal GetAmonut(string v)
        {
            Regex rgx = new Regex(currencyPattern, RegexOptions.IgnoreCase);
            // Commas are removed before matching, so '1,234.56' is tested and converted as
            // '1234.56'. A value that converts to zero looks the same as no match, so the caller
            // skips it.
            v = v.Trim().Replace(",", "");
            if (rgx.IsMatch(v))
            {
                return Converters.StringToDecimal(v);
            }
            return decimal.Zero;
        }
        private void ClearLines(List<LineItem> list)
        {
            // Soft hyphens (U+00AD) become '-', so minus signs printed as soft hyphens are caught
            // by the currency pattern.
            foreach (var line in list)
                line.Text = line.Text.Replace('\u00AD', '-');
        }
    }
}
