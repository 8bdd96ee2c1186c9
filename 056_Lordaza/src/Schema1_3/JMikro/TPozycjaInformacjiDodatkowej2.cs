namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TPozycjaInformacjiDodatkowej2 {

        private TKwotaOkresInformacjiDodatkowej _kwota;

        private System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowej> _pozycjaUzytkownika;

        public TPozycjaInformacjiDodatkowej2() {
            this._pozycjaUzytkownika = new System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowej>();
            this._kwota = new TKwotaOkresInformacjiDodatkowej();
        }

        public TKwotaOkresInformacjiDodatkowej Kwota {
            get {
                return this._kwota;
            }
            set {
                this._kwota = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika {
            get {
                return this._pozycjaUzytkownika;
            }
            set {
                this._pozycjaUzytkownika = value;
            }
        }
    }
}
