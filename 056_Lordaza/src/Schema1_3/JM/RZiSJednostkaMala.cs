namespace Lordaza.Schema1_3.JM {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMa" +
        "laStruktury")]
    public partial class RZiSJednostkaMala {
        private object _item;
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("RZiSKalk", typeof(RZiSJednostkaMalaRZiSKalk))]
        [System.Xml.Serialization.XmlElement("RZiSPor", typeof(RZiSJednostkaMalaRZiSPor))]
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
