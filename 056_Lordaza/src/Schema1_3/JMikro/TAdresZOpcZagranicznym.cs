namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TAdresZOpcZagranicznym {
        
        private TAdresPolski2 _adres;
        
        private TAdresZagraniczny2 _adresPrzedsiebiorcyZagranicznego;
        
        public TAdresZOpcZagranicznym() {
            this._adresPrzedsiebiorcyZagranicznego = null;
            this._adres = new TAdresPolski2();
        }

        public TAdresPolski2 Adres {
            get {
                return this._adres;
            }
            set {
                this._adres = value;
            }
        }

        public TAdresZagraniczny2 AdresPrzedsiebiorcyZagranicznego {
            get {
                return this._adresPrzedsiebiorcyZagranicznego;
            }
            set {
                this._adresPrzedsiebiorcyZagranicznego = value;
            }
        }
    }
}
