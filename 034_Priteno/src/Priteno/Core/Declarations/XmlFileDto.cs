/*
 * Carries the raw bytes of an XML file in one settable property.
 */
namespace Priteno.Core.Declarations
{
    public class XmlFileDto
    {
        public byte[] Content { get; set; }
    }
}
