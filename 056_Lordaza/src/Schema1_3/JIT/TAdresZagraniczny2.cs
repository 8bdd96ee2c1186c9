namespace Lordaza.Schema1_3.JIT {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicje" +
        "TypySprawozdaniaFinansowe/")]
    public partial class TAdresZagraniczny2
    {
        
        private TKodKraju _kodKraju;
        
        private string _kodPocztowy;
        
        private string _miejscowosc;
        
        private string _ulica;
        
        private string _nrDomu;
        
        private string _nrLokalu;
        
        public TKodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                this._kodKraju = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                this._kodPocztowy = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return this._ulica;
            }
            set {
                this._ulica = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return this._nrDomu;
            }
            set {
                this._nrDomu = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return this._nrLokalu;
            }
            set {
                this._nrLokalu = value;
            }
        }
    }
}
