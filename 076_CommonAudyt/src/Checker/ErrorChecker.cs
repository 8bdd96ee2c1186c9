using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Common.Audyt.Checker
{
    /// <summary>
    /// Compares the OCR text of an invoice with its FK entry: the gross total must stand among the
    /// amounts of the text and the document number in the text.
    /// </summary>
    public class ErrorChecker
    {
        private readonly string text;

        public List<string> ErrorMsg { get; } = new List<string>();

        public string ErrorType { get; private set; } = string.Empty;

        public ErrorChecker(string ocrText)
        {
            text = ocrText ?? string.Empty;
        }

        /// <summary>
        /// Returns true when the document disagrees with the entry.
        /// </summary>
        public bool CheckError(decimal brutto, string nr_dokumentu)
        {
            var rodzaje = new List<string>();
            if (!Kwoty().Contains(Math.Abs(brutto)))
            {
                rodzaje.Add("Kwota brutto");
                ErrorMsg.Add($"brak kwoty brutto {brutto.ToString("N2", CultureInfo.GetCultureInfo("pl-PL"))} na dokumencie");
            }
            if (!string.IsNullOrEmpty(nr_dokumentu) && !Bez(text).Contains(Bez(nr_dokumentu)))
            {
                rodzaje.Add("Numer dokumentu");
                ErrorMsg.Add($"brak numeru {nr_dokumentu} na dokumencie");
            }
            ErrorType = string.Join(", ", rodzaje);
            return rodzaje.Count > 0;
        }

        /// <summary>
        /// Amounts written as 1 234,56, 1234.56 or 1.234,56.
        /// </summary>
        private List<decimal> Kwoty()
        {
            return Regex.Matches(text, @"\d{1,3}(?:[ .\u00a0]?\d{3})*[,.]\d{2}(?!\d)")
                .Cast<Match>()
                .Select(m => decimal.Parse(Regex.Replace(m.Value.Substring(0, m.Value.Length - 3), @"\D", "") + "." + m.Value.Substring(m.Value.Length - 2), CultureInfo.InvariantCulture))
                .ToList();
        }

        private static string Bez(string s)
        {
            return Regex.Replace(s, @"\s", "").ToUpperInvariant();
        }
    }
}
