namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TSiedziba {
        
        private string _wojewodztwo;
        
        private string _powiat;
        
        private string _gmina;
        
        private string _miejscowosc;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this._wojewodztwo;
            }
            set {
                this._wojewodztwo = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this._powiat;
            }
            set {
                this._powiat = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this._gmina;
            }
            set {
                this._gmina = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                this._miejscowosc = value;
            }
        }
    }
}
