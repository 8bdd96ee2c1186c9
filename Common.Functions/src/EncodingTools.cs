using System.Globalization;
using System.Linq;
using System.Text;

namespace Common.Functions
{
    public static class EncodingTools
    {
        /// <summary>
        /// The text without Polish (and other) diacritics, e.g. "Łódź" gives "Lodz", for file names
        /// sent to systems that take plain Latin letters only.
        /// </summary>
        public static string ToLatin(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            var s = text.Replace('ł', 'l').Replace('Ł', 'L').Normalize(NormalizationForm.FormD);
            return new string(s.Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark).ToArray())
                .Normalize(NormalizationForm.FormC);
        }
    }
}
