using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JMikro {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TInformacjaDodatkowa {

        private string _opis;

        private TZalacznik _plik;

        public TInformacjaDodatkowa() {
            this._plik = new TZalacznik();
        }

        public string Opis {
            get {
                return this._opis;
            }
            set {
                this._opis = value;
            }
        }
        
        public TZalacznik Plik {
            get {
                return this._plik;
            }
            set {
                this._plik = value;
            }
        }
    }
}
