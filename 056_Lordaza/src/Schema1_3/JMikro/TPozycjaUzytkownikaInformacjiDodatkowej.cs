namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TPozycjaUzytkownikaInformacjiDodatkowej {

        private string _nazwaPozycji;

        private TKwotaOkresInformacjiDodatkowejZPodstawaPrawna _kwoty;

        private System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowej> _podpozycja;

        public TPozycjaUzytkownikaInformacjiDodatkowej() {
            this._podpozycja = new System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowej>();
            this._kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
        }
        
        public string NazwaPozycji {
            get {
                return this._nazwaPozycji;
            }
            set {
                this._nazwaPozycji = value;
            }
        }

        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty {
            get {
                return this._kwoty;
            }
            set {
                this._kwoty = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowej> Podpozycja {
            get {
                return this._podpozycja;
            }
            set {
                this._podpozycja = value;
            }
        }
    }
}
