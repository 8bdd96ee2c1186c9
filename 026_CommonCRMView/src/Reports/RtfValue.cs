using System.Text;

namespace Common.CRM.View.Reports
{
    /// <summary>
    /// Text put into the letters' RTF: backslashes and braces are escaped, and characters beyond ASCII (Polish letters)
    /// are written as \uN? codes, so a tag's value is shown as it is.
    /// </summary>
    internal static class RtfValue
    {
        internal static string Escape(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            var sb = new StringBuilder(text.Length);
            foreach (char c in text)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c > 127) sb.Append("\\u").Append((int)(short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
