namespace Lordaza.Schema1_2.JOP {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A _pasywa_B_III_1_A;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdania _pasywa_B_III_1_B;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1() {
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_1_B = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_1_A = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A();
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
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A Pasywa_B_III_1_A {
            get {
                return this._pasywa_B_III_1_A;
            }
            set {
                this._pasywa_B_III_1_A = value;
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
        
        public TPozycjaSprawozdania Pasywa_B_III_1_B {
            get {
                return this._pasywa_B_III_1_B;
            }
            set {
                this._pasywa_B_III_1_B = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _pasywa_B_III_1_A_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdania _pasywa_B_III_1_A_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A() {
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_1_A_2 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_1_A_1 = new TPozycjaSprawozdania();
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
        
        public TPozycjaSprawozdania Pasywa_B_III_1_A_1 {
            get {
                return this._pasywa_B_III_1_A_1;
            }
            set {
                this._pasywa_B_III_1_A_1 = value;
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
        
        public TPozycjaSprawozdania Pasywa_B_III_1_A_2 {
            get {
                return this._pasywa_B_III_1_A_2;
            }
            set {
                this._pasywa_B_III_1_A_2 = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A _pasywa_B_III_2_A;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdania _pasywa_B_III_2_B;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2() {
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_2_B = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_2_A = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A();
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
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A Pasywa_B_III_2_A {
            get {
                return this._pasywa_B_III_2_A;
            }
            set {
                this._pasywa_B_III_2_A = value;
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
        
        public TPozycjaSprawozdania Pasywa_B_III_2_B {
            get {
                return this._pasywa_B_III_2_B;
            }
            set {
                this._pasywa_B_III_2_B = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/" +
        "JednostkaInnaStruktury")]
    public partial class BilansJednostkaInnaPasywaPasywa_BPasywa_B_III : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 _pasywa_B_III_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 _pasywa_B_III_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3 _pasywa_B_III_3;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdania _pasywa_B_III_4;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;

        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_III() {
            _pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_4 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_3 = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_2 = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B_III_1 = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1();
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
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 Pasywa_B_III_1 {
            get {
                return this._pasywa_B_III_1;
            }
            set {
                this._pasywa_B_III_1 = value;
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
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 Pasywa_B_III_2 {
            get {
                return this._pasywa_B_III_2;
            }
            set {
                this._pasywa_B_III_2 = value;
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
        
        public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3 Pasywa_B_III_3 {
            get {
                return this._pasywa_B_III_3;
            }
            set {
                this._pasywa_B_III_3 = value;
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
        
        public TPozycjaSprawozdania Pasywa_B_III_4 {
            get {
                return this._pasywa_B_III_4;
            }
            set {
                this._pasywa_B_III_4 = value;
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
    }
}
