/*
 * Returns a named child element's inner text: null if that child is missing, and empty if the node
 * itself is null.
 */
using System.Xml;

namespace XmlExtensions
{
    internal static class XmlNodeExtensions
    {
        public static string GetChildText(this XmlNode o, string value)
        {
            if (o != null)
                return o[value]?.InnerText.ToString();
            return string.Empty;
        }
    }
}
