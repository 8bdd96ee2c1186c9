using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace labs
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://e-nadawca.poczta-polska.pl")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.1")]
    public enum EMSTypOpakowaniaType
    {
        
        ZWYKLY,
        
        DOKUMENT_PACK,
        
        KILO_PACK,
    }
}
