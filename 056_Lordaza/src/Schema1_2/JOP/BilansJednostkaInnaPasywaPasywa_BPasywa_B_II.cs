namespace Lordaza.Schema1_2.JOP {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _pasywa_B_II_3_A;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdania _pasywa_B_II_3_B;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdania _pasywa_B_II_3_C;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdania _pasywa_B_II_3_D;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        
        private TPozycjaSprawozdania _pasywa_B_II_3_E;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_6;
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3() {
            _pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_II_3_E = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_II_3_D = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_II_3_C = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_II_3_B = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_II_3_A = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_A {
            get {
                return this._pasywa_B_II_3_A;
            }
            set {
                this._pasywa_B_II_3_A = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_B {
            get {
                return this._pasywa_B_II_3_B;
            }
            set {
                this._pasywa_B_II_3_B = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3;
            }
            set {
                this._pozycjaUszczegolawiajaca_3 = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_C {
            get {
                return this._pasywa_B_II_3_C;
            }
            set {
                this._pasywa_B_II_3_C = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this._pozycjaUszczegolawiajaca_4;
            }
            set {
                this._pozycjaUszczegolawiajaca_4 = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_D {
            get {
                return this._pasywa_B_II_3_D;
            }
            set {
                this._pasywa_B_II_3_D = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this._pozycjaUszczegolawiajaca_5;
            }
            set {
                this._pozycjaUszczegolawiajaca_5 = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_3_E {
            get {
                return this._pasywa_B_II_3_E;
            }
            set {
                this._pasywa_B_II_3_E = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get {
                return this._pozycjaUszczegolawiajaca_6;
            }
            set {
                this._pozycjaUszczegolawiajaca_6 = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_II : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _pasywa_B_II_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdania _pasywa_B_II_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 _pasywa_B_II_3;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_II() {
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_II_3 = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_II_2 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_II_1 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_1 {
            get {
                return this._pasywa_B_II_1;
            }
            set {
                this._pasywa_B_II_1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }
        
        public TPozycjaSprawozdania Pasywa_B_II_2 {
            get {
                return this._pasywa_B_II_2;
            }
            set {
                this._pasywa_B_II_2 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3;
            }
            set {
                this._pozycjaUszczegolawiajaca_3 = value;
            }
        }
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 Pasywa_B_II_3 {
            get {
                return this._pasywa_B_II_3;
            }
            set {
                this._pasywa_B_II_3 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this._pozycjaUszczegolawiajaca_4;
            }
            set {
                this._pozycjaUszczegolawiajaca_4 = value;
            }
        }
    }
}
