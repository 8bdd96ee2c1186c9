namespace Lordaza.Schema1_2 {
    namespace JIT {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaI" +
            "nnaStruktury")]
        public partial class BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_II : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1 _aktywa_B_II_1;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            private BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 _aktywa_B_II_2;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
            
            private BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3 _aktywa_B_II_3;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_II() {
                this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_3 = new BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3();
                this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_2 = new BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2();
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_1 = new BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1();
                this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
                get {
                    return this._pozycjaUszczegolawiajaca_1;
                }
                set {
                    this._pozycjaUszczegolawiajaca_1 = value;
                }
            }
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1 Aktywa_B_II_1 {
                get {
                    return this._aktywa_B_II_1;
                }
                set {
                    this._aktywa_B_II_1 = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
                get {
                    return this._pozycjaUszczegolawiajaca_2;
                }
                set {
                    this._pozycjaUszczegolawiajaca_2 = value;
                }
            }
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 Aktywa_B_II_2 {
                get {
                    return this._aktywa_B_II_2;
                }
                set {
                    this._aktywa_B_II_2 = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
                get {
                    return this._pozycjaUszczegolawiajaca_3;
                }
                set {
                    this._pozycjaUszczegolawiajaca_3 = value;
                }
            }
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3 Aktywa_B_II_3 {
                get {
                    return this._aktywa_B_II_3;
                }
                set {
                    this._aktywa_B_II_3 = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4 {
                get {
                    return this._pozycjaUszczegolawiajaca_4;
                }
                set {
                    this._pozycjaUszczegolawiajaca_4 = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaI" +
            "nnaStruktury")]
        public partial class BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1 : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A _aktywa_B_II_1_A;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_1_B;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1() {
                this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_1_B = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_1_A = new BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A();
                this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
                get {
                    return this._pozycjaUszczegolawiajaca_1;
                }
                set {
                    this._pozycjaUszczegolawiajaca_1 = value;
                }
            }
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A Aktywa_B_II_1_A {
                get {
                    return this._aktywa_B_II_1_A;
                }
                set {
                    this._aktywa_B_II_1_A = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
                get {
                    return this._pozycjaUszczegolawiajaca_2;
                }
                set {
                    this._pozycjaUszczegolawiajaca_2 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_1_B {
                get {
                    return this._aktywa_B_II_1_B;
                }
                set {
                    this._aktywa_B_II_1_B = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
                get {
                    return this._pozycjaUszczegolawiajaca_3;
                }
                set {
                    this._pozycjaUszczegolawiajaca_3 = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaI" +
            "nnaStruktury")]
        public partial class BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_1_A_1;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_1_A_2;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_1Aktywa_B_II_1_A() {
                this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_1_A_2 = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_1_A_1 = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
                get {
                    return this._pozycjaUszczegolawiajaca_1;
                }
                set {
                    this._pozycjaUszczegolawiajaca_1 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_1_A_1 {
                get {
                    return this._aktywa_B_II_1_A_1;
                }
                set {
                    this._aktywa_B_II_1_A_1 = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
                get {
                    return this._pozycjaUszczegolawiajaca_2;
                }
                set {
                    this._pozycjaUszczegolawiajaca_2 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_1_A_2 {
                get {
                    return this._aktywa_B_II_1_A_2;
                }
                set {
                    this._aktywa_B_II_1_A_2 = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
                get {
                    return this._pozycjaUszczegolawiajaca_3;
                }
                set {
                    this._pozycjaUszczegolawiajaca_3 = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaI" +
            "nnaStruktury")]
        public partial class BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A _aktywa_B_II_2_A;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_2_B;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2() {
                this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_2_B = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_2_A = new BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A();
                this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
                get {
                    return this._pozycjaUszczegolawiajaca_1;
                }
                set {
                    this._pozycjaUszczegolawiajaca_1 = value;
                }
            }
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A Aktywa_B_II_2_A {
                get {
                    return this._aktywa_B_II_2_A;
                }
                set {
                    this._aktywa_B_II_2_A = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
                get {
                    return this._pozycjaUszczegolawiajaca_2;
                }
                set {
                    this._pozycjaUszczegolawiajaca_2 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_2_B {
                get {
                    return this._aktywa_B_II_2_B;
                }
                set {
                    this._aktywa_B_II_2_B = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
                get {
                    return this._pozycjaUszczegolawiajaca_3;
                }
                set {
                    this._pozycjaUszczegolawiajaca_3 = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaI" +
            "nnaStruktury")]
        public partial class BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_2_A_1;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_2_A_2;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A() {
                this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_2_A_2 = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_2_A_1 = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
                get {
                    return this._pozycjaUszczegolawiajaca_1;
                }
                set {
                    this._pozycjaUszczegolawiajaca_1 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_2_A_1 {
                get {
                    return this._aktywa_B_II_2_A_1;
                }
                set {
                    this._aktywa_B_II_2_A_1 = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
                get {
                    return this._pozycjaUszczegolawiajaca_2;
                }
                set {
                    this._pozycjaUszczegolawiajaca_2 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_2_A_2 {
                get {
                    return this._aktywa_B_II_2_A_2;
                }
                set {
                    this._aktywa_B_II_2_A_2 = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
                get {
                    return this._pozycjaUszczegolawiajaca_3;
                }
                set {
                    this._pozycjaUszczegolawiajaca_3 = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaI" +
            "nnaStruktury")]
        public partial class BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3 : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A _aktywa_B_II_3_A;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_3_B;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_3_C;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_3_D;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3() {
                this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_3_D = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_3_C = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_3_B = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_3_A = new BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A();
                this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
                get {
                    return this._pozycjaUszczegolawiajaca_1;
                }
                set {
                    this._pozycjaUszczegolawiajaca_1 = value;
                }
            }
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A Aktywa_B_II_3_A {
                get {
                    return this._aktywa_B_II_3_A;
                }
                set {
                    this._aktywa_B_II_3_A = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
                get {
                    return this._pozycjaUszczegolawiajaca_2;
                }
                set {
                    this._pozycjaUszczegolawiajaca_2 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_3_B {
                get {
                    return this._aktywa_B_II_3_B;
                }
                set {
                    this._aktywa_B_II_3_B = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
                get {
                    return this._pozycjaUszczegolawiajaca_3;
                }
                set {
                    this._pozycjaUszczegolawiajaca_3 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_3_C {
                get {
                    return this._aktywa_B_II_3_C;
                }
                set {
                    this._aktywa_B_II_3_C = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4 {
                get {
                    return this._pozycjaUszczegolawiajaca_4;
                }
                set {
                    this._pozycjaUszczegolawiajaca_4 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_3_D {
                get {
                    return this._aktywa_B_II_3_D;
                }
                set {
                    this._aktywa_B_II_3_D = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5 {
                get {
                    return this._pozycjaUszczegolawiajaca_5;
                }
                set {
                    this._pozycjaUszczegolawiajaca_5 = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaI" +
            "nnaStruktury")]
        public partial class BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_3_A_1;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            private TPozycjaSprawozdaniaTys _aktywa_B_II_3_A_2;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
            
            public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIAktywa_B_II_3Aktywa_B_II_3_A() {
                this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_3_A_2 = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._aktywa_B_II_3_A_1 = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
                get {
                    return this._pozycjaUszczegolawiajaca_1;
                }
                set {
                    this._pozycjaUszczegolawiajaca_1 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_3_A_1 {
                get {
                    return this._aktywa_B_II_3_A_1;
                }
                set {
                    this._aktywa_B_II_3_A_1 = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
                get {
                    return this._pozycjaUszczegolawiajaca_2;
                }
                set {
                    this._pozycjaUszczegolawiajaca_2 = value;
                }
            }
            
            public TPozycjaSprawozdaniaTys Aktywa_B_II_3_A_2 {
                get {
                    return this._aktywa_B_II_3_A_2;
                }
                set {
                    this._aktywa_B_II_3_A_2 = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
                get {
                    return this._pozycjaUszczegolawiajaca_3;
                }
                set {
                    this._pozycjaUszczegolawiajaca_3 = value;
                }
            }
        }
    }
}
