namespace Lordaza.Schema1_3.JM {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/" +
        "JednostkaMalaStruktury")]
    public partial class RZiSJednostkaMalaRZiSKalk {
        public RZiSJednostkaMalaRZiSKalk() {
            _pozycjaUszczegolawiajaca_13 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _l = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_12 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _k = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_11 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _j = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_10 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _i = new RZiSJednostkaMalaRZiSKalkI();
            _pozycjaUszczegolawiajaca_9 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _h = new RZiSJednostkaMalaRZiSKalkH();
            _pozycjaUszczegolawiajaca_8 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _g = new RZiSJednostkaMalaRZiSKalkG();
            _pozycjaUszczegolawiajaca_7 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _f = new RZiSJednostkaMalaRZiSKalkF();
            _pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _e = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _d = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _c = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _b = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _a = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private TPozycjaSprawozdania _a;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private TPozycjaSprawozdania _b;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        private TPozycjaSprawozdania _c;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        private TPozycjaSprawozdania _d;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        private TPozycjaSprawozdania _e;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_6;
        private RZiSJednostkaMalaRZiSKalkF _f;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_7;
        private RZiSJednostkaMalaRZiSKalkG _g;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_8;
        private RZiSJednostkaMalaRZiSKalkH _h;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_9;
        private RZiSJednostkaMalaRZiSKalkI _i;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_10;
        private TPozycjaSprawozdania _j;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_11;
        private TPozycjaSprawozdania _k;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_12;
        private TPozycjaSprawozdania _l;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_13;
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }
        /// <remarks/>
        public TPozycjaSprawozdania A {
            get {
                return this._a;
            }
            set {
                this._a = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }
        /// <remarks/>
        public TPozycjaSprawozdania B {
            get {
                return this._b;
            }
            set {
                this._b = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3;
            }
            set {
                this._pozycjaUszczegolawiajaca_3 = value;
            }
        }
        /// <remarks/>
        public TPozycjaSprawozdania C {
            get {
                return this._c;
            }
            set {
                this._c = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this._pozycjaUszczegolawiajaca_4;
            }
            set {
                this._pozycjaUszczegolawiajaca_4 = value;
            }
        }
        /// <remarks/>
        public TPozycjaSprawozdania D {
            get {
                return this._d;
            }
            set {
                this._d = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this._pozycjaUszczegolawiajaca_5;
            }
            set {
                this._pozycjaUszczegolawiajaca_5 = value;
            }
        }
        /// <remarks/>
        public TPozycjaSprawozdania E {
            get {
                return this._e;
            }
            set {
                this._e = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get {
                return this._pozycjaUszczegolawiajaca_6;
            }
            set {
                this._pozycjaUszczegolawiajaca_6 = value;
            }
        }
        /// <remarks/>
        public RZiSJednostkaMalaRZiSKalkF F {
            get {
                return this._f;
            }
            set {
                this._f = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 {
            get {
                return this._pozycjaUszczegolawiajaca_7;
            }
            set {
                this._pozycjaUszczegolawiajaca_7 = value;
            }
        }
        /// <remarks/>
        public RZiSJednostkaMalaRZiSKalkG G {
            get {
                return this._g;
            }
            set {
                this._g = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_8")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 {
            get {
                return this._pozycjaUszczegolawiajaca_8;
            }
            set {
                this._pozycjaUszczegolawiajaca_8 = value;
            }
        }
        /// <remarks/>
        public RZiSJednostkaMalaRZiSKalkH H {
            get {
                return this._h;
            }
            set {
                this._h = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_9")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_9 {
            get {
                return this._pozycjaUszczegolawiajaca_9;
            }
            set {
                this._pozycjaUszczegolawiajaca_9 = value;
            }
        }
        /// <remarks/>
        public RZiSJednostkaMalaRZiSKalkI I {
            get {
                return this._i;
            }
            set {
                this._i = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_10")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_10 {
            get {
                return this._pozycjaUszczegolawiajaca_10;
            }
            set {
                this._pozycjaUszczegolawiajaca_10 = value;
            }
        }
        /// <remarks/>
        public TPozycjaSprawozdania J {
            get {
                return this._j;
            }
            set {
                this._j = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_11")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_11 {
            get {
                return this._pozycjaUszczegolawiajaca_11;
            }
            set {
                this._pozycjaUszczegolawiajaca_11 = value;
            }
        }
        /// <remarks/>
        public TPozycjaSprawozdania K {
            get {
                return this._k;
            }
            set {
                this._k = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_12")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_12 {
            get {
                return this._pozycjaUszczegolawiajaca_12;
            }
            set {
                this._pozycjaUszczegolawiajaca_12 = value;
            }
        }
        /// <remarks/>
        public TPozycjaSprawozdania L {
            get {
                return this._l;
            }
            set {
                this._l = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElement("PozycjaUszczegolawiajaca_13")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_13 {
            get {
                return this._pozycjaUszczegolawiajaca_13;
            }
            set {
                this._pozycjaUszczegolawiajaca_13 = value;
            }
        }
    }
}
