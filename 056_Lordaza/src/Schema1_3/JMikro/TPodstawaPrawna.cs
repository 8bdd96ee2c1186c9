namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TPodstawaPrawna {

        private string _art;

        private string _ust;

        private string _pkt;

        private string _lit;
        
        public TPodstawaPrawna() {
        }
        
        public string Art {
            get {
                return this._art;
            }
            set {
                this._art = value;
            }
        }
        
        public string Ust {
            get {
                return this._ust;
            }
            set {
                this._ust = value;
            }
        }
        
        public string Pkt {
            get {
                return this._pkt;
            }
            set {
                this._pkt = value;
            }
        }
        
        public string Lit {
            get {
                return this._lit;
            }
            set {
                this._lit = value;
            }
        }
    }
}
