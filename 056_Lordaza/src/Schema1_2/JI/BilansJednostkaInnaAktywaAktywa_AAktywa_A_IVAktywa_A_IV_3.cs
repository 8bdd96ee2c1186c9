namespace Lordaza.Schema1_2.JI {
    using System.Xml.Serialization;
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedno" +
        "stkaInnaStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3 : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
        
        private BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_A aktywa_A_IV_3_AField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
        
        private BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_B aktywa_A_IV_3_BField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
        
        private BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_C aktywa_A_IV_3_CField;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
        
        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3() {
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_A_IV_3_CField = new BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_C();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_A_IV_3_BField = new BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_B();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this.aktywa_A_IV_3_AField = new BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_A();
            this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }
        
        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_A Aktywa_A_IV_3_A {
            get {
                return this.aktywa_A_IV_3_AField;
            }
            set {
                this.aktywa_A_IV_3_AField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }
        
        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_B Aktywa_A_IV_3_B {
            get {
                return this.aktywa_A_IV_3_BField;
            }
            set {
                this.aktywa_A_IV_3_BField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }
        
        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_C Aktywa_A_IV_3_C {
            get {
                return this.aktywa_A_IV_3_CField;
            }
            set {
                this.aktywa_A_IV_3_CField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }
    }
}
