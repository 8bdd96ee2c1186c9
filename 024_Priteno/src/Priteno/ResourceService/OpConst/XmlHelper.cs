using System.Xml;

namespace Priteno.ResourceService.OpConst
{
    /// <summary>
    /// Odczyt atrybutów wierszy osadzonych list XML.
    /// </summary>
    internal static class XmlHelper
    {
        /// <summary>
        /// Wartość atrybutu albo null, gdy węzeł go nie ma (Convert.ToInt32 daje wtedy 0).
        /// </summary>
        public static string GetAttributeValue(XmlNode node, string name)
        {
            return node?.Attributes?[name]?.Value;
        }
    }

    internal static class GetXMLItemAttribute
    {
        /// <summary>
        /// Wartość atrybutu albo pusty ciąg, gdy węzeł go nie ma.
        /// </summary>
        public static string getXMLItemAttribute(XmlNode node, string name)
        {
            return XmlHelper.GetAttributeValue(node, name) ?? string.Empty;
        }
    }
}
