namespace Lordaza.Schema1_3.JM
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TNazwaSiedziba {
        
        private string _nazwaFirmy;
        
        private TSiedziba _siedziba;

        public TNazwaSiedziba() {
            this._siedziba = new TSiedziba();
        }

        /// <remarks/>
        public string NazwaFirmy {
            get {
                return this._nazwaFirmy;
            }
            set {
                this._nazwaFirmy = value;
            }
        }
        
        /// <remarks/>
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
