namespace Lordaza.Schema1_3.JIT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
        "TypySprawozdaniaFinansowe/")]
    public partial class TZakresDatSF
    {
        
        private System.DateTime _dataOd;
        
        private System.DateTime _dataDo;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataOd {
            get {
                return this._dataOd;
            }
            set {
                this._dataOd = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataDo {
            get {
                return this._dataDo;
            }
            set {
                this._dataDo = value;
            }
        }
    }
}
