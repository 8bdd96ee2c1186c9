/*
 * Finds a bank account number in an invoice's text lines and stores it, with its position, on the
 * invoice. Each line is upper-cased, letters that look like digits are turned into digits, and
 * spaces are removed. The line is then scanned with the account patterns. Every 26-character
 * window of a match is tested with a mod-97 checksum. Init must run before SearchItem, because
 * Init sets the patterns from the language data.
 */
using DalreFen.AnalizeItems;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.Helpers;
using DalreFen.Interfaces;
using DalreFen.Lang;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DalreFen.Analizers.Items
{
    [Analize(DalreFen.DaneFaktury.AnalizeDataType.NumerKonta)]
    public class NumerKontaAnalizer : CoreAnalizer, IFakturaItem
    {
        /// <summary>
        /// Default pattern of 26 or more digits, used only until Init replaces it.
        /// </summary>
        string[] wzorce_konta = {
            @"\d{26,}"
        };

        public override void Init(IItemAnalizer itemAnalizer, Faktura faktura, List<ResultsItem> results, Lang.Lang lang, AnalizerParams analizerParams)
        {
            base.Init(itemAnalizer, faktura, results, lang, analizerParams);
            wzorce_konta = lang.Transalte.Wzorce_konta;
        }

        public override void SearchItem()
        {
            base.SearchItem();

            var tmps = GetTmpNumery();

            foreach (var tmp in tmps)
            {
                // Skips the client's own account, so the first other valid number enumerated is
                // taken.
                if(tmp.Key != AnalizerParams.NumerKontaKlienta)
                {
                    Faktura.NumerKonta.Text = tmp.Key;
                    Faktura.NumerKonta.SetPosition(tmp.Value.Position);
                    return;
                }
            }
        }


        private Dictionary<string, ResultFakturaItem> GetTmpNumery()
        {
            var results = new Dictionary<string, ResultFakturaItem>();
            foreach (var line in Lines)
            {
                var text = line.Text
                    .ToUpper()
                    .Replace("I", "1")
                    .Replace("S", "5")
                    .Replace("L", "1")
                    .Replace("O", "0")
                    .Replace("Q", "0")
                    .Replace(" ", "");

                foreach (string wzorzec in wzorce_konta)
                {
                    Regex r = new Regex(wzorzec);
                    var matches = r.Matches(text);
                    foreach (var match in matches)
                    {
                        var m = match.ToString().Replace(" ", "");
                        var tmps = ExtractNumbers(m);
                        foreach (var _tmp in tmps)
                        {
                            // The key check keeps only the first line and position at which a
                            // given number is found.
                            if (IsValidBankAccountNumber(_tmp) && !results.ContainsKey(_tmp))
                            {
                                var position = SearchPosition(_tmp, line);
                                results.Add(_tmp, new ResultFakturaItem(line, position, _tmp));
                            }
                        }
                    }
                }
            }
            return results;
        }

        List<string> ExtractNumbers(string input)
        {
            var result = new List<string>();
            // A 28-digit match gives 3 windows, starting at 0, 1 and 2; a match shorter than 26
            // gives none.
            int count = input.Length - 26 + 1;
            for (int i = 0; i < count; i++)
            {
                result.Add(input.Substring(i, 26));
            }
            return result;
        }

        bool IsValidBankAccountNumber(string input)
        {
            input = input.Replace(" ", string.Empty);
            if (input.Length != 26 && input.Length != 32)
                return false;

            string country = input.Substring(0, 2);

            // Moves the first two characters to the end, after "2521", so the checksum covers the
            // rest first.
            string a = input.Substring(2) + "2521" + country;

            return ModString(a, 97) == 1;
        }

        int ModString(string x, int y)
        {
            if (string.IsNullOrEmpty(x))
                return 0;

            string a = x.Substring(0, x.Length - 1);
            int b = int.Parse(x.Substring(x.Length - 1));
            // Reduces digit by digit so a long number never has to fit in an int; for example,
            // "123" gives 0, then 1, then 12, then 123 % 97 = 26.
            return (ModString(a, y) * 10 + b) % y;
        }
    }
}
