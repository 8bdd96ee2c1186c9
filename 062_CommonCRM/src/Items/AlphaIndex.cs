/*
 * Represents one bucket of an alphabetical index with a count of entries. Group maps text to a
 * bucket key and Match compares that key with Index. Two shared instances, created on first read,
 * stand for the "ALL" and "0-9" buckets.
 */
using Meltalix.Lang;
using System;

namespace Common.CRM.Items
{
    public class AlphaIndex
    {
        public string Index { get; set; }
        public int Count { get; set; }
        public override string ToString()
        {
            return $"{Index}: {Count}";
        }

        /// <summary>
        /// Example: with Index "A", Match("a") is true because Group upper-cases it to "A". On All,
        /// Match("all") is also true, since "all" becomes "ALL".
        /// </summary>
        public bool Match(string text)
        {
            if (Group(text) == Index)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// A lone character that char.IsNumber accepts (any Unicode numeric, not only 0-9) folds
        /// into "0-9". Longer text such as "12" is only upper-cased. Null text throws on the Length
        /// read.
        /// </summary>
        public static string Group(string text)
        {
            if (text.Length == 1 && char.IsNumber(text[0]))
            {
                return "0-9";
            }
            return text.ToUpper();
        }
        /// <summary>
        /// Each of these instances is shared by every caller once created, so a Count change made
        /// through All or AlphaNumber is seen everywhere.
        /// </summary>
        static AlphaIndex all;
        static AlphaIndex alphaNumber;
        public static AlphaIndex All
        {
            get
            {
                if (all == null)
                {
                    all = new AlphaIndex { Count = 0, Index = "ALL" };
                }

                return all;
            }
        }

        public static AlphaIndex AlphaNumber
        {
            get
            {
                if (alphaNumber == null)
                {
                    alphaNumber = new AlphaIndex { Count = 0, Index = "0-9" };
                }

                return alphaNumber;
            }
        }

    }
}
