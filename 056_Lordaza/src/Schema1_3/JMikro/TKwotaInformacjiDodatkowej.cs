namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TKwotaInformacjiDodatkowej {

        private decimal _kwotaA;

        private decimal _kwotaB;

        private decimal _kwotaC;

        public TKwotaInformacjiDodatkowej() {
        }
        
        public decimal KwotaA {
            get {
                return this._kwotaA;
            }
            set {
                this._kwotaA = value;
            }
        }
        
        public decimal KwotaB {
            get {
                return this._kwotaB;
            }
            set {
                this._kwotaB = value;
            }
        }
        
        public decimal KwotaC {
            get {
                return this._kwotaC;
            }
            set {
                this._kwotaC = value;
            }
        }
    }
}
