namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TKwotaOkresInformacjiDodatkowej {
        
        private TKwotaInformacjiDodatkowej _rb;

        private TKwotaInformacjiDodatkowej _rp;

        public TKwotaOkresInformacjiDodatkowej() {
            this._rp = new TKwotaInformacjiDodatkowej();
            this._rb = new TKwotaInformacjiDodatkowej();
        }

        public TKwotaInformacjiDodatkowej RB {
            get {
                return this._rb;
            }
            set {
                this._rb = value;
            }
        }

        public TKwotaInformacjiDodatkowej RP {
            get {
                return this._rp;
            }
            set {
                this._rp = value;
            }
        }
    }
}
