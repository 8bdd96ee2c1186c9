#pragma warning disable 1591

namespace Lordaza.Schema1_3.JM {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/" +
        "01/JednostkaInnaStruktury")]
    public partial class RZiSJednostkaInnaRZiSKalk {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private RZiSJednostkaInnaRZiSKalkA _a;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private RZiSJednostkaInnaRZiSKalkB _b;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdania _c;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdania _d;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        
        private TPozycjaSprawozdania _e;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_6;
        
        private TPozycjaSprawozdania _f;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_7;
        
        private RZiSJednostkaInnaRZiSKalkG _g;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_8;
        
        private RZiSJednostkaInnaRZiSKalkH _h;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_9;
        
        private TPozycjaSprawozdania _i;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_10;
        
        private RZiSJednostkaInnaRZiSKalkJ _j;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_11;
        
        private RZiSJednostkaInnaRZiSKalkK _k;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_12;
        
        private TPozycjaSprawozdania _l;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_13;
        
        private TPozycjaSprawozdania _m;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_14;
        
        private TPozycjaSprawozdania _n;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_15;
        
        private TPozycjaSprawozdania _o;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_16;
        
        public RZiSJednostkaInnaRZiSKalk() {
            this._pozycjaUszczegolawiajaca_16 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._o = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_15 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._n = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_14 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._m = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_13 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._l = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_12 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._k = new RZiSJednostkaInnaRZiSKalkK();
            this._pozycjaUszczegolawiajaca_11 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._j = new RZiSJednostkaInnaRZiSKalkJ();
            this._pozycjaUszczegolawiajaca_10 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._i = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_9 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._h = new RZiSJednostkaInnaRZiSKalkH();
            this._pozycjaUszczegolawiajaca_8 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._g = new RZiSJednostkaInnaRZiSKalkG();
            this._pozycjaUszczegolawiajaca_7 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._f = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._e = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._d = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._c = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._b = new RZiSJednostkaInnaRZiSKalkB();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._a = new RZiSJednostkaInnaRZiSKalkA();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        /// <remarks/>
        public RZiSJednostkaInnaRZiSKalkA A {
            get {
                return this._a;
            }
            set {
                this._a = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }
        
        /// <remarks/>
        public RZiSJednostkaInnaRZiSKalkB B {
            get {
                return this._b;
            }
            set {
                this._b = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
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
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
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
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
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
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get {
                return this._pozycjaUszczegolawiajaca_6;
            }
            set {
                this._pozycjaUszczegolawiajaca_6 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania F {
            get {
                return this._f;
            }
            set {
                this._f = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 {
            get {
                return this._pozycjaUszczegolawiajaca_7;
            }
            set {
                this._pozycjaUszczegolawiajaca_7 = value;
            }
        }
        
        /// <remarks/>
        public RZiSJednostkaInnaRZiSKalkG G {
            get {
                return this._g;
            }
            set {
                this._g = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_8")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_8 {
            get {
                return this._pozycjaUszczegolawiajaca_8;
            }
            set {
                this._pozycjaUszczegolawiajaca_8 = value;
            }
        }
        
        /// <remarks/>
        public RZiSJednostkaInnaRZiSKalkH H {
            get {
                return this._h;
            }
            set {
                this._h = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_9")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_9 {
            get {
                return this._pozycjaUszczegolawiajaca_9;
            }
            set {
                this._pozycjaUszczegolawiajaca_9 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania I {
            get {
                return this._i;
            }
            set {
                this._i = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_10")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_10 {
            get {
                return this._pozycjaUszczegolawiajaca_10;
            }
            set {
                this._pozycjaUszczegolawiajaca_10 = value;
            }
        }
        
        /// <remarks/>
        public RZiSJednostkaInnaRZiSKalkJ J {
            get {
                return this._j;
            }
            set {
                this._j = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_11")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_11 {
            get {
                return this._pozycjaUszczegolawiajaca_11;
            }
            set {
                this._pozycjaUszczegolawiajaca_11 = value;
            }
        }
        
        /// <remarks/>
        public RZiSJednostkaInnaRZiSKalkK K {
            get {
                return this._k;
            }
            set {
                this._k = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_12")]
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
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_13")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_13 {
            get {
                return this._pozycjaUszczegolawiajaca_13;
            }
            set {
                this._pozycjaUszczegolawiajaca_13 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania M {
            get {
                return this._m;
            }
            set {
                this._m = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_14")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_14 {
            get {
                return this._pozycjaUszczegolawiajaca_14;
            }
            set {
                this._pozycjaUszczegolawiajaca_14 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania N {
            get {
                return this._n;
            }
            set {
                this._n = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_15")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_15 {
            get {
                return this._pozycjaUszczegolawiajaca_15;
            }
            set {
                this._pozycjaUszczegolawiajaca_15 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdania O {
            get {
                return this._o;
            }
            set {
                this._o = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_16")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_16 {
            get {
                return this._pozycjaUszczegolawiajaca_16;
            }
            set {
                this._pozycjaUszczegolawiajaca_16 = value;
            }
        }
    }
}

#pragma warning restore 1591
