namespace Lordaza.Schema1_3.JM
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna {
        
        private JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 _p_1;
        
        private TZakresDatOpcjonalnych _p_2;
        
        private TZakresDatSF _p_3;
        
        private bool _p_4;
        
        private JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 _p_5;
        
        private JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 _p_6;
        
        private JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 _p_7;
        
        private System.Collections.Generic.List<TPozycjaUzytkownika> _p_8;
        
        private string _p_9;

        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna() {
            this._p_8 = new System.Collections.Generic.List<TPozycjaUzytkownika>();
            this._p_7 = new JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7();
            this._p_6 = new JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6();
            this._p_5 = new JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5();
            this._p_3 = new TZakresDatSF();
            this._p_2 = new TZakresDatOpcjonalnych();
            this._p_1 = new JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1();
        }

        /// <remarks/>
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 {
            get {
                return this._p_1;
            }
            set {
                this._p_1 = value;
            }
        }

        /// <remarks/>
        public TZakresDatOpcjonalnych P_2 {
            get {
                return this._p_2;
            }
            set {
                this._p_2 = value;
            }
        }

        /// <remarks/>
        public TZakresDatSF P_3 {
            get {
                return this._p_3;
            }
            set {
                this._p_3 = value;
            }
        }

        /// <remarks/>
        public bool P_4 {
            get {
                return this._p_4;
            }
            set {
                this._p_4 = value;
            }
        }

        /// <remarks/>
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 P_5 {
            get {
                return this._p_5;
            }
            set {
                this._p_5 = value;
            }
        }

        /// <remarks/>
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 P_6 {
            get {
                return this._p_6;
            }
            set {
                this._p_6 = value;
            }
        }

        /// <remarks/>
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 P_7 {
            get {
                return this._p_7;
            }
            set {
                this._p_7 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_8 {
            get {
                return this._p_8;
            }
            set {
                this._p_8 = value;
            }
        }

        /// <remarks/>
        public string P_9 {
            get {
                return this._p_9;
            }
            set {
                this._p_9 = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 {
        
        private TNazwaSiedziba _p_1A;
        
        private TAdresZOpcZagranicznym _p_1B;
        
        private System.Collections.Generic.List<PodklasyPKD_Type> _p_1C;
        
        private string _p_1D;
        
        private string _p_1E;

        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1() {
            this._p_1C = new System.Collections.Generic.List<PodklasyPKD_Type>();
            this._p_1B = new TAdresZOpcZagranicznym();
            this._p_1A = new TNazwaSiedziba();
        }

        /// <remarks/>
        public TNazwaSiedziba P_1A {
            get {
                return this._p_1A;
            }
            set {
                this._p_1A = value;
            }
        }

        /// <remarks/>
        public TAdresZOpcZagranicznym P_1B {
            get {
                return this._p_1B;
            }
            set {
                this._p_1B = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defin" +
            "icjeTypySprawozdaniaFinansowe/", IsNullable=false)]
        public System.Collections.Generic.List<PodklasyPKD_Type> P_1C {
            get {
                return this._p_1C;
            }
            set {
                this._p_1C = value;
            }
        }

        /// <remarks/>
        public string P_1D {
            get {
                return this._p_1D;
            }
            set {
                this._p_1D = value;
            }
        }

        /// <remarks/>
        public string P_1E {
            get {
                return this._p_1E;
            }
            set {
                this._p_1E = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 {
        
        private bool _p_5A;
        
        private bool _p_5B;
        
        private string _p_5C;
        
        /// <remarks/>
        public bool P_5A {
            get {
                return this._p_5A;
            }
            set {
                this._p_5A = value;
            }
        }
        
        /// <remarks/>
        public bool P_5B {
            get {
                return this._p_5B;
            }
            set {
                this._p_5B = value;
            }
        }
        
        /// <remarks/>
        public string P_5C {
            get {
                return this._p_5C;
            }
            set {
                this._p_5C = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 {
        
        private bool _p_6A;
        
        private string _p_6B;
        
        /// <remarks/>
        public bool P_6A {
            get {
                return this._p_6A;
            }
            set {
                this._p_6A = value;
            }
        }
        
        /// <remarks/>
        public string P_6B {
            get {
                return this._p_6B;
            }
            set {
                this._p_6B = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public partial class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 {
        
        private System.Collections.Generic.List<string> _p_7A;
        
        private System.Collections.Generic.List<string> _p_7B;
        
        private System.Collections.Generic.List<string> _p_7C;
        
        private System.Collections.Generic.List<string> _p_7D;

        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7() {
            this._p_7D = new System.Collections.Generic.List<string>();
            this._p_7C = new System.Collections.Generic.List<string>();
            this._p_7B = new System.Collections.Generic.List<string>();
            this._p_7A = new System.Collections.Generic.List<string>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7A")]
        public System.Collections.Generic.List<string> P_7A {
            get {
                return this._p_7A;
            }
            set {
                this._p_7A = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7B")]
        public System.Collections.Generic.List<string> P_7B {
            get {
                return this._p_7B;
            }
            set {
                this._p_7B = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7C")]
        public System.Collections.Generic.List<string> P_7C {
            get {
                return this._p_7C;
            }
            set {
                this._p_7C = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7D")]
        public System.Collections.Generic.List<string> P_7D {
            get {
                return this._p_7D;
            }
            set {
                this._p_7D = value;
            }
        }
    }
}
