/*
 * Removes every character that is not a letter, digit or whitespace, so "A&B Sp. z o.o." becomes
 * "AB Sp z oo".
 */
namespace Lordaza.Logic
{
    public static class Extensions
    {
        public static string TrimNazwaKlienta(this string n)
        {
            string res = string.Empty;

            foreach (var c in n)
            {
                if (char.IsLetterOrDigit(c) || char.IsWhiteSpace(c))
                {
                    res += c;
                }
            }

            return res;
        }
    }
}
