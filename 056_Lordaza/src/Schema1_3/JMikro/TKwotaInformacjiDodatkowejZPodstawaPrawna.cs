namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TKwotaInformacjiDodatkowejZPodstawaPrawna {

        private TKwotaInformacjiDodatkowej _kwota;

        private TPodstawaPrawna _podstawaPrawna;

        public TKwotaInformacjiDodatkowejZPodstawaPrawna() {
            this._podstawaPrawna = new TPodstawaPrawna();
            this._kwota = new TKwotaInformacjiDodatkowej();
        }

        public TKwotaInformacjiDodatkowej Kwota {
            get {
                return this._kwota;
            }
            set {
                this._kwota = value;
            }
        }

        public TPodstawaPrawna PodstawaPrawna {
            get {
                return this._podstawaPrawna;
            }
            set {
                this._podstawaPrawna = value;
            }
        }
    }
}
