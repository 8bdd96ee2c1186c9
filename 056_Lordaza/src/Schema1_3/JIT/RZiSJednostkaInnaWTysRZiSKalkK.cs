namespace Lordaza.Schema1_3.JIT {
    using System.Xml.Serialization;
    
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedn" +
            "ostkaInnaStruktury")]
        public partial class RZiSJednostkaInnaWTysRZiSKalkK : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private RZiSJednostkaInnaWTysRZiSKalkKK_I _k_I;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            private RZiSJednostkaInnaWTysRZiSKalkKK_II _k_II;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
            
            private TPozycjaSprawozdaniaTys _k_III;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
            
            private TPozycjaSprawozdaniaTys _k_IV;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
            
            public RZiSJednostkaInnaWTysRZiSKalkK() {
                this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._k_IV = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._k_III = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._k_II = new RZiSJednostkaInnaWTysRZiSKalkKK_II();
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._k_I = new RZiSJednostkaInnaWTysRZiSKalkKK_I();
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
            
            public RZiSJednostkaInnaWTysRZiSKalkKK_I K_I {
                get {
                    return this._k_I;
                }
                set {
                    this._k_I = value;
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
            
            public RZiSJednostkaInnaWTysRZiSKalkKK_II K_II {
                get {
                    return this._k_II;
                }
                set {
                    this._k_II = value;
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
            
            public TPozycjaSprawozdaniaTys K_III {
                get {
                    return this._k_III;
                }
                set {
                    this._k_III = value;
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
            
            public TPozycjaSprawozdaniaTys K_IV {
                get {
                    return this._k_IV;
                }
                set {
                    this._k_IV = value;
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
}
