namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaUzytkownika {
        
        private string _nazwaPozycji;
        
        private System.Collections.Generic.List<string> _opis;
        
        public TPozycjaUzytkownika() {
            this._opis = new System.Collections.Generic.List<string>();
        }

        public string NazwaPozycji {
            get {
                return this._nazwaPozycji;
            }
            set {
                this._nazwaPozycji = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Opis")]
        public System.Collections.Generic.List<string> Opis {
            get {
                return this._opis;
            }
            set {
                this._opis = value;
            }
        }
    }
}
