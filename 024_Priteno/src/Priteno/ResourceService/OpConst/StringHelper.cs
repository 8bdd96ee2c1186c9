using System.Text;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Budowa kluczy zasobów z opisów: znaki rozdzielające zastępowane są podanym ciągiem.
    /// </summary>
    internal static class StringHelper
    {
        public static bool IsEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static string ReplaceAll(string value, char[] chars, string newValue)
        {
            if (IsEmpty(value))
                return value;
            StringBuilder result = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (System.Array.IndexOf(chars, c) >= 0)
                    result.Append(newValue);
                else
                    result.Append(c);
            }
            return result.ToString();
        }

        public static string ReplaceChars(string value, char[] chars, string newValue)
        {
            return ReplaceAll(value, chars, newValue);
        }
    }
}
