namespace Lordaza.Schema1_3.JOP {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
        "TypySprawozdaniaFinansowe/")]
    public class TPozycjaUzytkownika {
        
        private string _nazwaPozycji;
        
        private System.Collections.Generic.List<string> _opis;
        
        public TPozycjaUzytkownika() {
            this._opis = new System.Collections.Generic.List<string>();
        }
        
        /// <remarks/>
        public string NazwaPozycji {
            get {
                return this._nazwaPozycji;
            }
            set {
                this._nazwaPozycji = value;
            }
        }
        
        /// <remarks/>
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
