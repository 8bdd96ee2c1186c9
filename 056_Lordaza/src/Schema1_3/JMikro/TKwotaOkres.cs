namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TKwotaOkres {

        private decimal _rb;

        private decimal _rp;

        private bool rpFieldSpecified;

        public TKwotaOkres() {
        }
        
        public decimal RB {
            get {
                return this._rb;
            }
            set {
                this._rb = value;
            }
        }
        
        public decimal RP {
            get {
                return this._rp;
            }
            set {
                this._rp = value;
                this.rpFieldSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPSpecified {
            get {
                return this.rpFieldSpecified;
            }
            set {
                this.rpFieldSpecified = value;
            }
        }
    }
}
