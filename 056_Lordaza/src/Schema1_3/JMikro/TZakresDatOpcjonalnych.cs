namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TZakresDatOpcjonalnych {
        
        private System.DateTime _dataOd;
        
        private object _item;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this._dataOd;
            }
            set {
                this._dataOd = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DataDo", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("DataDoOpis", typeof(string))]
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
