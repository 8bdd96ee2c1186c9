/*
 * Collects money amounts from text into Kwoty, which keeps growing across calls; text is either
 * parsed whole or scanned for number-shaped substrings, after swapping letters that resemble
 * digits.
 */
using Common.Functions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace DalreFen.Helpers
{
    public class CurrencyFinder
    {
        /// <summary>
        /// Matches an optional minus, one to three digits, further three-digit groups optionally
        /// after whitespace, and a required comma or dot with one or two digits; for example "1
        /// 234,56" becomes "1234,56" once spaces are stripped.
        /// </summary>
        private readonly string numberRegex = @"[-]?(\d{1,3}(?:\s*\d{3})*(?:[,.]\d{1,2}))";

        public List<decimal> Kwoty { get; }
        public List<decimal> KwotyDistinct => Kwoty.Distinct().ToList();


        public CurrencyFinder()
        {
            Kwoty = new List<decimal>();
        }

        private string PrepareText(string txt)
        {
            // "l2.5O" becomes "12,50": uppercase, O, S, L read as 0, 5, 1, and every dot turned
            // into a comma.
            return txt.ToUpper().Replace("O", "0").Replace("S", "5").Replace("L", "1").Replace(".", ",");
        }

        private void DoRegex(string text, bool checkExist = false)
        {
            decimal num = 0;

            // When the whole text parses, it is added at once whatever checkExist says, and no
            // regex scan follows.
            if (CanAdd(text, ref num))
            {
                Kwoty.Add(num);
                return;
            }

            Regex nrRegex = new Regex(numberRegex, RegexOptions.IgnoreCase);
            foreach (Match d in nrRegex.Matches(text))
            {
                string nr = d.Value.Replace(" ", "");

                if (CanAdd(nr, ref num))
                {
                    if (checkExist)
                    {
                        // The duplicate check covers every amount gathered so far, including those
                        // from earlier calls.
                        if (!Kwoty.Any(v => v == num))
                        {
                            Kwoty.Add(num);
                        }
                    }

                    if (!checkExist)
                    {
                        Kwoty.Add(num);
                    }
                }


            }
        }

        private bool CanAdd(string nr, ref decimal k)
        {
            // Rejects empty text, a leading comma, and values of 99,000,000 or more.
            return nr.Length > 0 && nr[0] != ',' && Converters.DecimalTryParse(nr, out k) && k < 99000000;
        }

        public void SearchAmounts(string text)
        {
            DoRegex(PrepareText(text), false);
        }

        public void SearchAmounts(Core.DocItems.LineItem l)
        {
            // The line's own text is scanned without PrepareText; only the word texts are
            // normalised.
            DoRegex(l.Text, true);

            foreach (var w in l.Words)
            {
                DoRegex(PrepareText(w.Text), true);
            }
        }

    }
}
