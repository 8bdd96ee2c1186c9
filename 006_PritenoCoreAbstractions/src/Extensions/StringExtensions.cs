/*
 * Turns a format string with named placeholders into a positional one and fills it from an ordered
 * argument array.
 */
using System.Text.RegularExpressions;

namespace Priteno.Core.Abstractions.Extensions;

public static class StringExtensions
{
    public static string FormatNamed(this string format, params object[] parameters)
    {
        try
        {
            var index = 0;
            // Each {...} becomes {0}, {1} and so on in order of appearance, so names are ignored
            // and a repeated name takes a new argument: "{a} {b}" with ("x", "y") gives "x y".
            return string.Format(
                Regex.Replace(format, @"\{[^}]+\}", match => "{" + index++ + "}", RegexOptions.None,
                    TimeSpan.FromMilliseconds(100)),
                parameters);
        }
        catch
        {
            // Too few arguments, a null format or a regex timeout after 100 ms all land here
            // instead of throwing.
            return "ERROR WHILE FORMATTING MESSAGE";
        }
    }
}
