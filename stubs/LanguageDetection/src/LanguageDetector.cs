// Stand-in for the LanguageDetection package (LanguageDetector), which no registry serves: it tells the added
// languages apart by their most common words and their own letters instead of n-gram profiles.
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanguageDetection
{
    public class LanguageDetector
    {
        private static readonly Dictionary<string, string[]> commonWords = new Dictionary<string, string[]>
        {
            { "pol", new[] { "i", "w", "z", "na", "do", "nie", "się", "jest", "od", "za", "po", "dla", "oraz", "lub", "nr", "data", "faktura", "razem", "netto", "brutto", "kwota", "zapłaty", "sprzedawca", "nabywca", "termin", "płatności", "wyciąg", "saldo", "rachunku" } },
            { "eng", new[] { "the", "and", "of", "to", "in", "for", "is", "on", "by", "with", "from", "no", "date", "invoice", "total", "amount", "due", "payment", "seller", "buyer", "statement", "balance", "account" } },
        };

        private static readonly Dictionary<string, string> ownLetters = new Dictionary<string, string>
        {
            { "pol", "ąćęłńóśźż" },
            { "eng", "" },
        };

        private readonly List<string> languages = new List<string>();

        public void AddLanguages(params string[] codes)
        {
            languages.AddRange(codes.Where(c => commonWords.ContainsKey(c) && !languages.Contains(c)));
        }

        /// <summary>
        /// Returns the code of the added language that scores best, or null for empty text or no score.
        /// </summary>
        public string Detect(string text)
        {
            if (string.IsNullOrWhiteSpace(text) || languages.Count == 0)
            {
                return null;
            }
            var lower = text.ToLowerInvariant();
            var words = lower.Split(new[] { ' ', '\t', '\r', '\n', ',', '.', ':', ';', '(', ')', '/', '-' }, StringSplitOptions.RemoveEmptyEntries);
            string best = null;
            int bestScore = 0;
            foreach (var lang in languages)
            {
                var set = new HashSet<string>(commonWords[lang]);
                int score = words.Count(w => set.Contains(w)) + lower.Count(c => ownLetters[lang].IndexOf(c) > -1);
                if (score > bestScore)
                {
                    best = lang;
                    bestScore = score;
                }
            }
            return best;
        }
    }
}
