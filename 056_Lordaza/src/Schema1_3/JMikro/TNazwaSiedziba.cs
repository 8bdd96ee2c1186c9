namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TNazwaSiedziba {
        
        private string _nazwaFirmy;
        
        private TSiedziba _siedziba;
        
        public TNazwaSiedziba() {
            this._siedziba = new TSiedziba();
        }

        public string NazwaFirmy {
            get {
                return this._nazwaFirmy;
            }
            set {
                this._nazwaFirmy = value;
            }
        }

        public TSiedziba Siedziba {
            get {
                return this._siedziba;
            }
            set {
                this._siedziba = value;
            }
        }
    }
}
