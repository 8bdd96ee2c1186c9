namespace Lordaza.Schema1_2.JMikro {
    using System.Xml.Serialization;
    using System;
    using System.Collections.Generic;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaStruktury")]
    public partial class RZiSJednostkaInnaRZiSKalkJJ_IJ_I_B : TKwotyPozycji {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _j_I_B_1;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        public RZiSJednostkaInnaRZiSKalkJJ_IJ_I_B() {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _j_I_B_1 = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get {
                return this._pozycjaUszczegolawiajaca_1;
            }set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }}
        
        /// <remarks/>
        public TPozycjaSprawozdania J_I_B_1 {get {
                return this._j_I_B_1;
            }set {
                this._j_I_B_1 = value;
            }}
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get {
                return this._pozycjaUszczegolawiajaca_2;
            }set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }}
        private static System.Xml.Serialization.XmlSerializer SerializerXml { get {
                if ((_serializerXml == null)) {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RZiSJednostkaInnaRZiSKalkJJ_IJ_I_B));
                }
                return _serializerXml;
            } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaStruktury")]
    public partial class RZiSJednostkaInnaRZiSKalkJJ_II : TKwotyPozycji {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _j_II_J;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        public RZiSJednostkaInnaRZiSKalkJJ_II() {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _j_II_J = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get {
                return this._pozycjaUszczegolawiajaca_1;
            }set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }}
        
        /// <remarks/>
        public TPozycjaSprawozdania J_II_J {get {
                return this._j_II_J;
            }set {
                this._j_II_J = value;
            }}
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get {
                return this._pozycjaUszczegolawiajaca_2;
            }set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }}
        private static System.Xml.Serialization.XmlSerializer SerializerXml { get {
                if ((_serializerXml == null)) {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RZiSJednostkaInnaRZiSKalkJJ_II));
                }
                return _serializerXml;
            } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaStruktury")]
    public partial class RZiSJednostkaInnaRZiSKalkJJ_III : TKwotyPozycji {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _j_III_J;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        public RZiSJednostkaInnaRZiSKalkJJ_III() {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _j_III_J = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get {
                return this._pozycjaUszczegolawiajaca_1;
            }set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }}
        
        /// <remarks/>
        public TPozycjaSprawozdania J_III_J {get {
                return this._j_III_J;
            }set {
                this._j_III_J = value;
            }}
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get {
                return this._pozycjaUszczegolawiajaca_2;
            }set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }}
        private static System.Xml.Serialization.XmlSerializer SerializerXml { get {
                if ((_serializerXml == null)) {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RZiSJednostkaInnaRZiSKalkJJ_III));
                }
                return _serializerXml;
            } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaStruktury")]
    public partial class RZiSJednostkaInnaRZiSKalkK : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private RZiSJednostkaInnaRZiSKalkKK_I _k_I;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private RZiSJednostkaInnaRZiSKalkKK_II _k_II;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdania _k_III;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdania _k_IV;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        public RZiSJednostkaInnaRZiSKalkK() {
            _pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _k_IV = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _k_III = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _k_II = new RZiSJednostkaInnaRZiSKalkKK_II();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _k_I = new RZiSJednostkaInnaRZiSKalkKK_I();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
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
        public RZiSJednostkaInnaRZiSKalkKK_I K_I {
            get {
                return this._k_I;
            }
            set {
                this._k_I = value;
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
        public RZiSJednostkaInnaRZiSKalkKK_II K_II {
            get {
                return this._k_II;
            }
            set {
                this._k_II = value;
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
        public TPozycjaSprawozdania K_III {
            get {
                return this._k_III;
            }
            set {
                this._k_III = value;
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
        public TPozycjaSprawozdania K_IV {
            get {
                return this._k_IV;
            }
            set {
                this._k_IV = value;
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
        private static System.Xml.Serialization.XmlSerializer SerializerXml { get {
                if ((_serializerXml == null)) {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RZiSJednostkaInnaRZiSKalkK));
                }
                return _serializerXml;
            } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaStruktury")]
    public partial class RZiSJednostkaInnaRZiSKalkKK_I : TKwotyPozycji {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _k_I_J;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        public RZiSJednostkaInnaRZiSKalkKK_I() {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _k_I_J = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get {
                return this._pozycjaUszczegolawiajaca_1;
            }set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }}
        
        /// <remarks/>
        public TPozycjaSprawozdania K_I_J {get {
                return this._k_I_J;
            }set {
                this._k_I_J = value;
            }}
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get {
                return this._pozycjaUszczegolawiajaca_2;
            }set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }}
        private static System.Xml.Serialization.XmlSerializer SerializerXml { get {
                if ((_serializerXml == null)) {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RZiSJednostkaInnaRZiSKalkKK_I));
                }
                return _serializerXml;
            } }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaStruktury")]
    public partial class RZiSJednostkaInnaRZiSKalkKK_II : TKwotyPozycji {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _k_II_J;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private static System.Xml.Serialization.XmlSerializer _serializerXml;
        
        public RZiSJednostkaInnaRZiSKalkKK_II() {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            _k_II_J = new TPozycjaSprawozdania();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {get {
                return this._pozycjaUszczegolawiajaca_1;
            }set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }}
        
        /// <remarks/>
        public TPozycjaSprawozdania K_II_J {get {
                return this._k_II_J;
            }set {
                this._k_II_J = value;
            }}
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {get {
                return this._pozycjaUszczegolawiajaca_2;
            }set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }}
        private static System.Xml.Serialization.XmlSerializer SerializerXml { get {
                if ((_serializerXml == null)) {
                    _serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(RZiSJednostkaInnaRZiSKalkKK_II));
                }
                return _serializerXml;
            } }
    }
}
