namespace Lordaza.Schema1_3.JIT {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
        "ySprawozdaniaFinansowe/")]
    public partial class TInformacjaDodatkowaDotyczacaPodatkuDochodowegoTys {
        
        private TKwotaOkresTys _p_ID_1;
        
        private TPozycjaInformacjiDodatkowejTys _p_ID_2;
        
        private TPozycjaInformacjiDodatkowejTys _p_ID_3;
        
        private TPozycjaInformacjiDodatkowejTys _p_ID_4;
        
        private TPozycjaInformacjiDodatkowejTys _p_ID_5;
        
        private TPozycjaInformacjiDodatkowejTys _p_ID_6;
        
        private TPozycjaInformacjiDodatkowejTys _p_ID_7;
        
        private TPozycjaInformacjiDodatkowej2Tys _p_ID_8;
        
        private TPozycjaInformacjiDodatkowejTys _p_ID_9;
        
        private TKwotaOkresTys _p_ID_10;
        
        private TKwotaOkresTys _p_ID_11;
        
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowegoTys() {
            this._p_ID_11 = new TKwotaOkresTys();
            this._p_ID_10 = new TKwotaOkresTys();
            this._p_ID_9 = new TPozycjaInformacjiDodatkowejTys();
            this._p_ID_8 = new TPozycjaInformacjiDodatkowej2Tys();
            this._p_ID_7 = new TPozycjaInformacjiDodatkowejTys();
            this._p_ID_6 = new TPozycjaInformacjiDodatkowejTys();
            this._p_ID_5 = new TPozycjaInformacjiDodatkowejTys();
            this._p_ID_4 = new TPozycjaInformacjiDodatkowejTys();
            this._p_ID_3 = new TPozycjaInformacjiDodatkowejTys();
            this._p_ID_2 = new TPozycjaInformacjiDodatkowejTys();
            this._p_ID_1 = new TKwotaOkresTys();
        }
        
        public TKwotaOkresTys P_ID_1 {
            get {
                return this._p_ID_1;
            }
            set {
                this._p_ID_1 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowejTys P_ID_2 {
            get {
                return this._p_ID_2;
            }
            set {
                this._p_ID_2 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowejTys P_ID_3 {
            get {
                return this._p_ID_3;
            }
            set {
                this._p_ID_3 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowejTys P_ID_4 {
            get {
                return this._p_ID_4;
            }
            set {
                this._p_ID_4 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowejTys P_ID_5 {
            get {
                return this._p_ID_5;
            }
            set {
                this._p_ID_5 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowejTys P_ID_6 {
            get {
                return this._p_ID_6;
            }
            set {
                this._p_ID_6 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowejTys P_ID_7 {
            get {
                return this._p_ID_7;
            }
            set {
                this._p_ID_7 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowej2Tys P_ID_8 {
            get {
                return this._p_ID_8;
            }
            set {
                this._p_ID_8 = value;
            }
        }
        
        public TPozycjaInformacjiDodatkowejTys P_ID_9 {
            get {
                return this._p_ID_9;
            }
            set {
                this._p_ID_9 = value;
            }
        }
        
        public TKwotaOkresTys P_ID_10 {
            get {
                return this._p_ID_10;
            }
            set {
                this._p_ID_10 = value;
            }
        }
        
        public TKwotaOkresTys P_ID_11 {
            get {
                return this._p_ID_11;
            }
            set {
                this._p_ID_11 = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
        "ySprawozdaniaFinansowe/")]
    public partial class TZalacznik {
        
        private string _nazwa;
        
        private byte[] _zawartosc;
        
        /// <remarks/>
        public string Nazwa {
            get {
                return this._nazwa;
            }
            set {
                this._nazwa = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Zawartosc {
            get {
                return this._zawartosc;
            }
            set {
                this._zawartosc = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
        "ySprawozdaniaFinansowe/")]
    public partial class TInformacjaDodatkowa {
        
        private string _opis;
        
        private TZalacznik _plik;
        
        public TInformacjaDodatkowa() {
            this._plik = new TZalacznik();
        }
        
        /// <remarks/>
        public string Opis {
            get {
                return this._opis;
            }
            set {
                this._opis = value;
            }
        }
        
        /// <remarks/>
        public TZalacznik Plik {
            get {
                return this._plik;
            }
            set {
                this._plik = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedn" +
        "ostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInnaWTys {
        
        private object _item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyBezp", typeof(RachPrzeplywowJednostkaInnaWTysPrzeplywyBezp))]
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyPosr", typeof(RachPrzeplywowJednostkaInnaWTysPrzeplywyPosr))]
        public object Item {
            get {
                return this._item;
            }
            set {
                this._item = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedn" +
        "ostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezp {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpA _a;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpB _b;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpC _c;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdaniaTys _d;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpE _e;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_6;
        
        private TPozycjaSprawozdaniaTys _f;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_7;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpG _g;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_8;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezp() {
            this._pozycjaUszczegolawiajaca_8 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._g = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpG();
            this._pozycjaUszczegolawiajaca_7 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._f = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._e = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpE();
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._d = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._c = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpC();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpB();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._a = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpA();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpA A {
            get {
                return this._a;
            }
            set {
                this._a = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpB B {
            get {
                return this._b;
            }
            set {
                this._b = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3;
            }
            set {
                this._pozycjaUszczegolawiajaca_3 = value;
            }
        }
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpC C {
            get {
                return this._c;
            }
            set {
                this._c = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4 {
            get {
                return this._pozycjaUszczegolawiajaca_4;
            }
            set {
                this._pozycjaUszczegolawiajaca_4 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys D {
            get {
                return this._d;
            }
            set {
                this._d = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5 {
            get {
                return this._pozycjaUszczegolawiajaca_5;
            }
            set {
                this._pozycjaUszczegolawiajaca_5 = value;
            }
        }
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpE E {
            get {
                return this._e;
            }
            set {
                this._e = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_6 {
            get {
                return this._pozycjaUszczegolawiajaca_6;
            }
            set {
                this._pozycjaUszczegolawiajaca_6 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys F {
            get {
                return this._f;
            }
            set {
                this._f = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_7 {
            get {
                return this._pozycjaUszczegolawiajaca_7;
            }
            set {
                this._pozycjaUszczegolawiajaca_7 = value;
            }
        }
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpG G {
            get {
                return this._g;
            }
            set {
                this._g = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_8")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_8 {
            get {
                return this._pozycjaUszczegolawiajaca_8;
            }
            set {
                this._pozycjaUszczegolawiajaca_8 = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
        "ySprawozdaniaFinansowe/")]
    public partial class TKwotyPozycjiSprawozdaniaTys {
        
        private string _nazwaPozycji;
        
        private TKwotyPozycjiTys _kwotyPozycji;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _podpozycja;
        
        public TKwotyPozycjiSprawozdaniaTys() {
            this._podpozycja = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._kwotyPozycji = new TKwotyPozycjiTys();
        }
        
        /// <remarks/>
        public string NazwaPozycji {
            get {
                return this._nazwaPozycji;
            }
            set {
                this._nazwaPozycji = value;
            }
        }
        
        /// <remarks/>
        public TKwotyPozycjiTys KwotyPozycji {
            get {
                return this._kwotyPozycji;
            }
            set {
                this._kwotyPozycji = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> Podpozycja {
            get {
                return this._podpozycja;
            }
            set {
                this._podpozycja = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
        "ySprawozdaniaFinansowe/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPozycjaSprawozdaniaTys))]
    public partial class TKwotyPozycjiTys {
        
        private string _kwotaA;
        
        private string _kwotaB;
        
        private string _kwotaB1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string KwotaA {
            get {
                return this._kwotaA;
            }
            set {
                this._kwotaA = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string KwotaB {
            get {
                return this._kwotaB;
            }
            set {
                this._kwotaB = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string KwotaB1 {
            get {
                return this._kwotaB1;
            }
            set {
                this._kwotaB1 = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTyp" +
        "ySprawozdaniaFinansowe/")]
    public partial class TPozycjaSprawozdaniaTys : TKwotyPozycjiTys {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca;
        
        public TPozycjaSprawozdaniaTys() {
            this._pozycjaUszczegolawiajaca = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca {
            get {
                return this._pozycjaUszczegolawiajaca;
            }
            set {
                this._pozycjaUszczegolawiajaca = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedn" +
        "ostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpA {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpAA_I _a_I;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpAA_II _a_II;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdaniaTys _a_III;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpA() {
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._a_III = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._a_II = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpAA_II();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._a_I = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpAA_I();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpAA_I A_I {
            get {
                return this._a_I;
            }
            set {
                this._a_I = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpAA_II A_II {
            get {
                return this._a_II;
            }
            set {
                this._a_II = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3;
            }
            set {
                this._pozycjaUszczegolawiajaca_3 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys A_III {
            get {
                return this._a_III;
            }
            set {
                this._a_III = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedn" +
        "ostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpAA_I : TKwotyPozycjiTys {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _a_I_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdaniaTys _a_I_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpAA_I() {
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._a_I_2 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._a_I_1 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys A_I_1 {
            get {
                return this._a_I_1;
            }
            set {
                this._a_I_1 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys A_I_2 {
            get {
                return this._a_I_2;
            }
            set {
                this._a_I_2 = value;
            }
        }
        
        /// <remarks/>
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
