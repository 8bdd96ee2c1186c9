namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public partial class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala {
        
        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1 _p_1;
        
        private TZakresDatOpcjonalnych _p_2;
        
        private TZakresDatSF _p_3;
        
        private string _p_4;
        
        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_5 _p_5;
        
        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_6 _p_6;
        
        private System.Collections.Generic.List<TPozycjaUzytkownika> _p_7;
        
        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala() {
            this._p_7 = new System.Collections.Generic.List<TPozycjaUzytkownika>();
            this._p_6 = new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_6();
            this._p_5 = new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_5();
            this._p_3 = new TZakresDatSF();
            this._p_2 = new TZakresDatOpcjonalnych();
            this._p_1 = new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1();
        }
        
        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1 P_1 {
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
        public string P_4 {
            get {
                return this._p_4;
            }
            set {
                this._p_4 = value;
            }
        }
        
        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_5 P_5 {
            get {
                return this._p_5;
            }
            set {
                this._p_5 = value;
            }
        }
        
        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_6 P_6 {
            get {
                return this._p_6;
            }
            set {
                this._p_6 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_7 {
            get {
                return this._p_7;
            }
            set {
                this._p_7 = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public partial class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1 {
        
        private TNazwaSiedziba _p_1A;

        private TAdresZOpcZagranicznym _p_1B;

        private string _p_1C;

        private string _p_1D;

        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1() {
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
        public string P_1C {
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public partial class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_5 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public partial class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_6 {
        
        private System.Collections.Generic.List<string> _p_6A;
        
        private System.Collections.Generic.List<string> _p_6B;
        
        private System.Collections.Generic.List<string> _p_6C;

        private System.Collections.Generic.List<string> _p_6D;

        /// <remarks/>
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_6() {
            this._p_6D = new System.Collections.Generic.List<string>();
            this._p_6C = new System.Collections.Generic.List<string>();
            this._p_6B = new System.Collections.Generic.List<string>();
            this._p_6A = new System.Collections.Generic.List<string>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_6A")]
        public System.Collections.Generic.List<string> P_6A {
            get {
                return this._p_6A;
            }
            set {
                this._p_6A = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_6B")]
        public System.Collections.Generic.List<string> P_6B {
            get {
                return this._p_6B;
            }
            set {
                this._p_6B = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_6C")]
        public System.Collections.Generic.List<string> P_6C {
            get {
                return this._p_6C;
            }
            set {
                this._p_6C = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("P_6D")]
        public System.Collections.Generic.List<string> P_6D {
            get {
                return this._p_6D;
            }
            set {
                this._p_6D = value;
            }
        }
    }
}
namespace Lordaza.Schema1_3.JMikro {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public partial class JednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaInna {
        
        private System.Collections.Generic.List<TInformacjaDodatkowa> _dodatkoweInformacjeIObjasnienia;
        
        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego _informacjaDodatkowaDotyczacaPodatkuDochodowego;
        
        /// <remarks/>
        public JednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaInna() {
            this._informacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            this._dodatkoweInformacjeIObjasnienia = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia {
            get {
                return this._dodatkoweInformacjeIObjasnienia;
            }
            set {
                this._dodatkoweInformacjeIObjasnienia = value;
            }
        }
        
        /// <remarks/>
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this._informacjaDodatkowaDotyczacaPodatkuDochodowego;
            }
            set {
                this._informacjaDodatkowaDotyczacaPodatkuDochodowego = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public partial class JednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaMala {
        
        private System.Collections.Generic.List<TInformacjaDodatkowa> _dodatkoweInformacjeIObjasnienia;

        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego _informacjaDodatkowaDotyczacaPodatkuDochodowego;

        /// <remarks/>
        public JednostkaMikroDodatkoweInformacjeIObjasnieniaJednostkaMala() {
            this._informacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            this._dodatkoweInformacjeIObjasnienia = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia {
            get {
                return this._dodatkoweInformacjeIObjasnienia;
            }
            set {
                this._dodatkoweInformacjeIObjasnienia = value;
            }
        }
        
        /// <remarks/>
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this._informacjaDodatkowaDotyczacaPodatkuDochodowego;
            }
            set {
                this._informacjaDodatkowaDotyczacaPodatkuDochodowego = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public partial class JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro {
        
        private System.Collections.Generic.List<TInformacjaDodatkowa> _informacjeUzupelniajaceDoBilansu;

        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego _informacjaDodatkowaDotyczacaPodatkuDochodowego;

        /// <remarks/>
        public JednostkaMikroInformacjeUzupelniajaceDoBilansuJednostkaMikro() {
            this._informacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            this._informacjeUzupelniajaceDoBilansu = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InformacjeUzupelniajaceDoBilansu")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> InformacjeUzupelniajaceDoBilansu {
            get {
                return this._informacjeUzupelniajaceDoBilansu;
            }
            set {
                this._informacjeUzupelniajaceDoBilansu = value;
            }
        }
        
        /// <remarks/>
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this._informacjaDodatkowaDotyczacaPodatkuDochodowego;
            }
            set {
                this._informacjaDodatkowaDotyczacaPodatkuDochodowego = value;
            }
        }
    }
}
