namespace Lordaza.Schema1_3.JOP {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaIn" +
        "naStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A : TKwotyPozycji {

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdania _aktywa_B_II_3_A_1;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdania _aktywa_B_II_3_A_2;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A() {
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_II_3_A_2 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_II_3_A_1 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return _pozycjaUszczegolawiajaca_1;
            }
            set {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_II_3_A_1 {
            get {
                return _aktywa_B_II_3_A_1;
            }
            set {
                _aktywa_B_II_3_A_1 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return _pozycjaUszczegolawiajaca_2;
            }
            set {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_II_3_A_2 {
            get {
                return _aktywa_B_II_3_A_2;
            }
            set {
                _aktywa_B_II_3_A_2 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return _pozycjaUszczegolawiajaca_3;
            }
            set {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaIn" +
        "naStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_III : TKwotyPozycji {

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1 _aktywa_B_III_1;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdania _aktywa_B_III_2;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_III() {
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_2 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1 = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return _pozycjaUszczegolawiajaca_1;
            }
            set {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1 Aktywa_B_III_1 {
            get {
                return _aktywa_B_III_1;
            }
            set {
                _aktywa_B_III_1 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return _pozycjaUszczegolawiajaca_2;
            }
            set {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_2 {
            get {
                return _aktywa_B_III_2;
            }
            set {
                _aktywa_B_III_2 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return _pozycjaUszczegolawiajaca_3;
            }
            set {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaIn" +
        "naStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1 : TKwotyPozycji {

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A _aktywa_B_III_1_A;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B _aktywa_B_III_1_B;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C _aktywa_B_III_1_C;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1() {
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_C = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_B = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_A = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return _pozycjaUszczegolawiajaca_1;
            }
            set {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A Aktywa_B_III_1_A {
            get {
                return _aktywa_B_III_1_A;
            }
            set {
                _aktywa_B_III_1_A = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return _pozycjaUszczegolawiajaca_2;
            }
            set {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B Aktywa_B_III_1_B {
            get {
                return _aktywa_B_III_1_B;
            }
            set {
                _aktywa_B_III_1_B = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return _pozycjaUszczegolawiajaca_3;
            }
            set {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C Aktywa_B_III_1_C {
            get {
                return _aktywa_B_III_1_C;
            }
            set {
                _aktywa_B_III_1_C = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return _pozycjaUszczegolawiajaca_4;
            }
            set {
                _pozycjaUszczegolawiajaca_4 = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaIn" +
        "naStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A : TKwotyPozycji {

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdania _aktywa_B_III_1_A_1;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdania _aktywa_B_III_1_A_2;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        private TPozycjaSprawozdania _aktywa_B_III_1_A_3;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;

        private TPozycjaSprawozdania _aktywa_B_III_1_A_4;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A() {
            _pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_A_4 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_A_3 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_A_2 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_A_1 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return _pozycjaUszczegolawiajaca_1;
            }
            set {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_A_1 {
            get {
                return _aktywa_B_III_1_A_1;
            }
            set {
                _aktywa_B_III_1_A_1 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return _pozycjaUszczegolawiajaca_2;
            }
            set {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_A_2 {
            get {
                return _aktywa_B_III_1_A_2;
            }
            set {
                _aktywa_B_III_1_A_2 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return _pozycjaUszczegolawiajaca_3;
            }
            set {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_A_3 {
            get {
                return _aktywa_B_III_1_A_3;
            }
            set {
                _aktywa_B_III_1_A_3 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return _pozycjaUszczegolawiajaca_4;
            }
            set {
                _pozycjaUszczegolawiajaca_4 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_A_4 {
            get {
                return _aktywa_B_III_1_A_4;
            }
            set {
                _aktywa_B_III_1_A_4 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return _pozycjaUszczegolawiajaca_5;
            }
            set {
                _pozycjaUszczegolawiajaca_5 = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaIn" +
        "naStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B : TKwotyPozycji {

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdania _aktywa_B_III_1_B_1;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdania _aktywa_B_III_1_B_2;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        private TPozycjaSprawozdania _aktywa_B_III_1_B_3;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;

        private TPozycjaSprawozdania _aktywa_B_III_1_B_4;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_B() {
            _pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_B_4 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_B_3 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_B_2 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_B_1 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return _pozycjaUszczegolawiajaca_1;
            }
            set {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_B_1 {
            get {
                return _aktywa_B_III_1_B_1;
            }
            set {
                _aktywa_B_III_1_B_1 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return _pozycjaUszczegolawiajaca_2;
            }
            set {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_B_2 {
            get {
                return _aktywa_B_III_1_B_2;
            }
            set {
                _aktywa_B_III_1_B_2 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return _pozycjaUszczegolawiajaca_3;
            }
            set {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_B_3 {
            get {
                return _aktywa_B_III_1_B_3;
            }
            set {
                _aktywa_B_III_1_B_3 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return _pozycjaUszczegolawiajaca_4;
            }
            set {
                _pozycjaUszczegolawiajaca_4 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_B_4 {
            get {
                return _aktywa_B_III_1_B_4;
            }
            set {
                _aktywa_B_III_1_B_4 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return _pozycjaUszczegolawiajaca_5;
            }
            set {
                _pozycjaUszczegolawiajaca_5 = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaIn" +
        "naStruktury")]
    public partial class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C : TKwotyPozycji {

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdania _aktywa_B_III_1_C_1;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdania _aktywa_B_III_1_C_2;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        private TPozycjaSprawozdania _aktywa_B_III_1_C_3;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_C() {
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_C_3 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_C_2 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _aktywa_B_III_1_C_1 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return _pozycjaUszczegolawiajaca_1;
            }
            set {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_C_1 {
            get {
                return _aktywa_B_III_1_C_1;
            }
            set {
                _aktywa_B_III_1_C_1 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return _pozycjaUszczegolawiajaca_2;
            }
            set {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_C_2 {
            get {
                return _aktywa_B_III_1_C_2;
            }
            set {
                _aktywa_B_III_1_C_2 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return _pozycjaUszczegolawiajaca_3;
            }
            set {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_III_1_C_3 {
            get {
                return _aktywa_B_III_1_C_3;
            }
            set {
                _aktywa_B_III_1_C_3 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return _pozycjaUszczegolawiajaca_4;
            }
            set {
                _pozycjaUszczegolawiajaca_4 = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaIn" +
        "naStruktury")]
    public partial class BilansJednostkaInnaPasywa : TKwotyPozycji {

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private BilansJednostkaInnaPasywaPasywa_A _pasywa_A;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private BilansJednostkaInnaPasywaPasywa_B _pasywa_B;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        public BilansJednostkaInnaPasywa() {
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_B = new BilansJednostkaInnaPasywaPasywa_B();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _pasywa_A = new BilansJednostkaInnaPasywaPasywa_A();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return _pozycjaUszczegolawiajaca_1;
            }
            set {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }

        /// <remarks/>
        public BilansJednostkaInnaPasywaPasywa_A Pasywa_A {
            get {
                return _pasywa_A;
            }
            set {
                _pasywa_A = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return _pozycjaUszczegolawiajaca_2;
            }
            set {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        /// <remarks/>
        public BilansJednostkaInnaPasywaPasywa_B Pasywa_B {
            get {
                return _pasywa_B;
            }
            set {
                _pasywa_B = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return _pozycjaUszczegolawiajaca_3;
            }
            set {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }
    }
}
