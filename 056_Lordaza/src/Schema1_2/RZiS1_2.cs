// A 1_2 statement's profit and loss account is read into the 1_3 classes that stand in for its own, whose
// elements are in the 2025/01/01 namespaces while the file's are in the 2018/07/09 ones. The elements are
// kept as they are (Any) and the helpers' conversion to schema 1_3 (Konwersja1_3), which renames the
// namespaces, reads them into the members.
using System.Xml;
using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JIT
{
    public partial class RZiSJednostkaInnaWTys
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}

namespace Lordaza.Schema1_3.JM
{
    public partial class RZiSJednostkaInna
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    public partial class RZiSJednostkaMala
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}

namespace Lordaza.Schema1_3.JMikro
{
    public partial class RZiSJednostkaInna
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}

namespace Lordaza.Schema1_3.JOP
{
    public partial class RZiSJednostkaInna
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }

    public partial class RZiSJednostkaOp
    {
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}
