namespace Lordaza.Schema1_3.JIT {
    using System.Xml.Serialization;
    
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedn" +
            "ostkaInnaStruktury")]
        public partial class RZiSJednostkaInnaWTysRZiSKalkKK_II : TKwotyPozycjiTys {
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
            
            private TPozycjaSprawozdaniaTys _k_II_J;
            
            private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
            
            public RZiSJednostkaInnaWTysRZiSKalkKK_II() {
                this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
                this._k_II_J = new TPozycjaSprawozdaniaTys();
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
            
            public TPozycjaSprawozdaniaTys K_II_J {
                get {
                    return this._k_II_J;
                }
                set {
                    this._k_II_J = value;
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
        }
}
