namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
        "icjeTypySprawozdaniaFinansowe/")]
    public class TAdresPolski2 {
        
        private TKodKraju _kodKraju;
        
        private string _wojewodztwo;
        
        private string _powiat;
        
        private string _gmina;
        
        private string _ulica;
        
        private string _nrDomu;
        
        private string _nrLokalu;
        
        private string _miejscowosc;
        
        private string _kodPocztowy;
        
        private string _poczta;
        
        public TAdresPolski2() {
            this._kodKraju = TKodKraju.PL;
        }

        public TKodKraju KodKraju {
            get {
                return this._kodKraju;
            }
            set {
                this._kodKraju = value;
            }
        }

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
        public string KodPocztowy {
            get {
                return this._kodPocztowy;
            }
            set {
                this._kodPocztowy = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Poczta {
            get {
                return this._poczta;
            }
            set {
                this._poczta = value;
            }
        }
    }
}
