namespace Lordaza.Schema1_3.JM
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TAdresZagraniczny2 {

        private TKodKraju _kodKraju;

        private string _kodPocztowy;

        private string _miejscowosc;

        private string _ulica;

        private string _nrDomu;

        private string _nrLokalu;

        /// <remarks/>
        public TKodKraju KodKraju {
            get {
                return _kodKraju;
            }
            set {
                _kodKraju = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodPocztowy {
            get {
                return _kodPocztowy;
            }
            set {
                _kodPocztowy = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return _miejscowosc;
            }
            set {
                _miejscowosc = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Ulica {
            get {
                return _ulica;
            }
            set {
                _ulica = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrDomu {
            get {
                return _nrDomu;
            }
            set {
                _nrDomu = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string NrLokalu {
            get {
                return _nrLokalu;
            }
            set {
                _nrLokalu = value;
            }
        }
    }
}
