namespace Lordaza.Schema1_3.JIT {
    using System.Xml.Serialization;
    
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedn" +
            "ostkaInnaStruktury")]
        public partial class RZiSJednostkaInnaWTysRZiSKalkJ : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private RZiSJednostkaInnaWTysRZiSKalkJJ_I _j_I;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            private RZiSJednostkaInnaWTysRZiSKalkJJ_II _j_II;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
            
            private RZiSJednostkaInnaWTysRZiSKalkJJ_III _j_III;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
            
            private TPozycjaSprawozdaniaTys _j_IV;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
            
            private TPozycjaSprawozdaniaTys _j_V;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_6;
            
            public RZiSJednostkaInnaWTysRZiSKalkJ() {
                this._pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._j_V = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._j_IV = new TPozycjaSprawozdaniaTys();
                this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._j_III = new RZiSJednostkaInnaWTysRZiSKalkJJ_III();
                this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._j_II = new RZiSJednostkaInnaWTysRZiSKalkJJ_II();
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._j_I = new RZiSJednostkaInnaWTysRZiSKalkJJ_I();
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
            
            public RZiSJednostkaInnaWTysRZiSKalkJJ_I J_I {
                get {
                    return this._j_I;
                }
                set {
                    this._j_I = value;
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
            
            public RZiSJednostkaInnaWTysRZiSKalkJJ_II J_II {
                get {
                    return this._j_II;
                }
                set {
                    this._j_II = value;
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
            
            public RZiSJednostkaInnaWTysRZiSKalkJJ_III J_III {
                get {
                    return this._j_III;
                }
                set {
                    this._j_III = value;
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
            
            public TPozycjaSprawozdaniaTys J_IV {
                get {
                    return this._j_IV;
                }
                set {
                    this._j_IV = value;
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
            
            public TPozycjaSprawozdaniaTys J_V {
                get {
                    return this._j_V;
                }
                set {
                    this._j_V = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
            public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_6 {
                get {
                    return this._pozycjaUszczegolawiajaca_6;
                }
                set {
                    this._pozycjaUszczegolawiajaca_6 = value;
                }
            }
        }
}
