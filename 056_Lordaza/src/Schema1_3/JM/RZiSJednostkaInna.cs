#pragma warning disable 1591

namespace Lordaza.Schema1_3.JM {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaS" +
        "truktury")]
    public partial class RZiSJednostkaInna {
        
        private object _item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RZiSKalk", typeof(RZiSJednostkaInnaRZiSKalk))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSPor", typeof(RZiSJednostkaInnaRZiSPor))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
    }
}

#pragma warning restore 1591
