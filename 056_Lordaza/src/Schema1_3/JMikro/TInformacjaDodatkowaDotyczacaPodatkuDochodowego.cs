namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TInformacjaDodatkowaDotyczacaPodatkuDochodowego {

        private TKwotaOkres _p_ID_1;
        private TPozycjaInformacjiDodatkowej _p_ID_2;
        private TPozycjaInformacjiDodatkowej _p_ID_3;
        private TPozycjaInformacjiDodatkowej _p_ID_4;
        private TPozycjaInformacjiDodatkowej _p_ID_5;
        private TPozycjaInformacjiDodatkowej _p_ID_6;
        private TPozycjaInformacjiDodatkowej _p_ID_7;
        private TPozycjaInformacjiDodatkowej2 _p_ID_8;
        private TPozycjaInformacjiDodatkowej _p_ID_9;
        private TKwotaOkres _p_ID_10;
        private TKwotaOkres _p_ID_11;

        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego() {
            this._p_ID_11 = new TKwotaOkres();
            this._p_ID_10 = new TKwotaOkres();
            this._p_ID_9 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_8 = new TPozycjaInformacjiDodatkowej2();
            this._p_ID_7 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_6 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_5 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_4 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_3 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_2 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_1 = new TKwotaOkres();
        }

        public TKwotaOkres P_ID_1 {
            get {
                return this._p_ID_1;
            }
            set {
                this._p_ID_1 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowej P_ID_2 {
            get {
                return this._p_ID_2;
            }
            set {
                this._p_ID_2 = value;
            }
        }

        public TPozycjaInformacjiDodatkowej P_ID_3 {
            get {
                return this._p_ID_3;
            }
            set {
                this._p_ID_3 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowej P_ID_4 {
            get {
                return this._p_ID_4;
            }
            set {
                this._p_ID_4 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowej P_ID_5 {
            get {
                return this._p_ID_5;
            }
            set {
                this._p_ID_5 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowej P_ID_6 {
            get {
                return this._p_ID_6;
            }
            set {
                this._p_ID_6 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowej P_ID_7 {
            get {
                return this._p_ID_7;
            }
            set {
                this._p_ID_7 = value;
            }
        }

        public TPozycjaInformacjiDodatkowej2 P_ID_8 {
            get {
                return this._p_ID_8;
            }
            set {
                this._p_ID_8 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowej P_ID_9 {
            get {
                return this._p_ID_9;
            }
            set {
                this._p_ID_9 = value;
            }
        }
        
        public TKwotaOkres P_ID_10 {
            get {
                return this._p_ID_10;
            }
            set {
                this._p_ID_10 = value;
            }
        }
        
        public TKwotaOkres P_ID_11 {
            get {
                return this._p_ID_11;
            }
            set {
                this._p_ID_11 = value;
            }
        }
    }
}
