/*
 * String helpers: a case-insensitive comparison that treats null or empty input as unequal, and a
 * path cleaner that keeps only letters, digits, whitespace, dots and underscores.
 */
namespace Common.Analizer
{
    public static class Tools
    {
        public static bool IsEqual(this string v1,string v2)
        {
            // So two empty strings compare as false.
            if (string.IsNullOrEmpty(v1) || string.IsNullOrEmpty(v2))
                return false;
            return v1.ToUpper() == v2.ToUpper();
        }
        public static string ClearPath(this string txt)
        {
            string result=string.Empty;
            foreach (char c in txt)
            {
                if (char.IsLetterOrDigit(c)|| char.IsWhiteSpace(c) || c=='.' || c == '_')
                {
                    result += c;
                }
            }
            return result;
        }
    }
}
