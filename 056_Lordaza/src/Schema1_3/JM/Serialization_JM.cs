namespace Lordaza.Schema1_3.JM {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
        "cjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaInformacjiDodatkowej {
        
        private TKwotaOkresInformacjiDodatkowej _kwota;
        
        private System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowej> _pozycjaUzytkownika;
        
        private TKwotaOkresInformacjiDodatkowej _pozostale;

        public TPozycjaInformacjiDodatkowej() {
            this._pozostale = new TKwotaOkresInformacjiDodatkowej();
            this._pozycjaUzytkownika = new System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowej>();
            this._kwota = new TKwotaOkresInformacjiDodatkowej();
        }
        
        /// <remarks/>
        public TKwotaOkresInformacjiDodatkowej Kwota {
            get {
                return this._kwota;
            }
            set {
                this._kwota = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika {
            get {
                return this._pozycjaUzytkownika;
            }
            set {
                this._pozycjaUzytkownika = value;
            }
        }
        
        /// <remarks/>
        public TKwotaOkresInformacjiDodatkowej Pozostale {
            get {
                return this._pozostale;
            }
            set {
                this._pozostale = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
        "cjeTypySprawozdaniaFinansowe/")]
    public class TKwotaOkres {
        
        private decimal _rb;
        
        private decimal _rp;
        
        private bool rpFieldSpecified;
        
        /// <remarks/>
        public decimal RB {
            get {
                return this._rb;
            }
            set {
                this._rb = value;
            }
        }
        
        /// <remarks/>
        public decimal RP {
            get {
                return this._rp;
            }
            set {
                this._rp = value;
                this.rpFieldSpecified = true;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RPSpecified {
            get {
                return this.rpFieldSpecified;
            }
            set {
                this.rpFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
        "cjeTypySprawozdaniaFinansowe/")]
    public class TInformacjaDodatkowaDotyczacaPodatkuDochodowego {
        
        private TKwotaOkres _p_ID_1;
        
        private TPozycjaInformacjiDodatkowej _p_ID_2;
        
        private TPozycjaInformacjiDodatkowej _p_ID_3;
        
        private TPozycjaInformacjiDodatkowej _p_ID_4;
        
        private TPozycjaInformacjiDodatkowej _p_ID_5;
        
        private TPozycjaInformacjiDodatkowej _p_ID_6;
        
        private TPozycjaInformacjiDodatkowej _p_ID_7;
        
        private TPozycjaInformacjiDodatkowej2 _p_ID_8;
        
        private TPozycjaInformacjiDodatkowej _p_ID_9;
        
        private TKwotaOkres _p_ID_10;
        
        private TKwotaOkres _p_ID_11;

        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego() {
            this._p_ID_11 = new TKwotaOkres();
            this._p_ID_10 = new TKwotaOkres();
            this._p_ID_9 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_8 = new TPozycjaInformacjiDodatkowej2();
            this._p_ID_7 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_6 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_5 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_4 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_3 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_2 = new TPozycjaInformacjiDodatkowej();
            this._p_ID_1 = new TKwotaOkres();
        }
        
        /// <remarks/>
        public TKwotaOkres P_ID_1 {
            get {
                return this._p_ID_1;
            }
            set {
                this._p_ID_1 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaInformacjiDodatkowej P_ID_2 {
            get {
                return this._p_ID_2;
            }
            set {
                this._p_ID_2 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaInformacjiDodatkowej P_ID_3 {
            get {
                return this._p_ID_3;
            }
            set {
                this._p_ID_3 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaInformacjiDodatkowej P_ID_4 {
            get {
                return this._p_ID_4;
            }
            set {
                this._p_ID_4 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaInformacjiDodatkowej P_ID_5 {
            get {
                return this._p_ID_5;
            }
            set {
                this._p_ID_5 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaInformacjiDodatkowej P_ID_6 {
            get {
                return this._p_ID_6;
            }
            set {
                this._p_ID_6 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaInformacjiDodatkowej P_ID_7 {
            get {
                return this._p_ID_7;
            }
            set {
                this._p_ID_7 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaInformacjiDodatkowej2 P_ID_8 {
            get {
                return this._p_ID_8;
            }
            set {
                this._p_ID_8 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaInformacjiDodatkowej P_ID_9 {
            get {
                return this._p_ID_9;
            }
            set {
                this._p_ID_9 = value;
            }
        }
        
        /// <remarks/>
        public TKwotaOkres P_ID_10 {
            get {
                return this._p_ID_10;
            }
            set {
                this._p_ID_10 = value;
            }
        }
        
        /// <remarks/>
        public TKwotaOkres P_ID_11 {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
        "cjeTypySprawozdaniaFinansowe/")]
    public class TZalacznik {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
        "cjeTypySprawozdaniaFinansowe/")]
    public class TInformacjaDodatkowa {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInna {
        
        private object _item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyBezp", typeof(RachPrzeplywowJednostkaInnaPrzeplywyBezp))]
        [System.Xml.Serialization.XmlElementAttribute("PrzeplywyPosr", typeof(RachPrzeplywowJednostkaInnaPrzeplywyPosr))]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedno" +
        "stkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaPrzeplywyBezp {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private RachPrzeplywowJednostkaInnaPrzeplywyBezpA _a;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private RachPrzeplywowJednostkaInnaPrzeplywyBezpB _b;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        private RachPrzeplywowJednostkaInnaPrzeplywyBezpC _c;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdania _d;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        
        private RachPrzeplywowJednostkaInnaPrzeplywyBezpE _e;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_6;
        
        private TPozycjaSprawozdania _f;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_7;
        
        private RachPrzeplywowJednostkaInnaPrzeplywyBezpG _g;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_8;

        public RachPrzeplywowJednostkaInnaPrzeplywyBezp() {
            this._pozycjaUszczegolawiajaca_8 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._g = new RachPrzeplywowJednostkaInnaPrzeplywyBezpG();
            this._pozycjaUszczegolawiajaca_7 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._f = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._e = new RachPrzeplywowJednostkaInnaPrzeplywyBezpE();
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._d = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._c = new RachPrzeplywowJednostkaInnaPrzeplywyBezpC();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._b = new RachPrzeplywowJednostkaInnaPrzeplywyBezpB();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._a = new RachPrzeplywowJednostkaInnaPrzeplywyBezpA();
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
        public RachPrzeplywowJednostkaInnaPrzeplywyBezpA A {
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
        public RachPrzeplywowJednostkaInnaPrzeplywyBezpB B {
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
        public RachPrzeplywowJednostkaInnaPrzeplywyBezpC C {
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
        public RachPrzeplywowJednostkaInnaPrzeplywyBezpE E {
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
        public RachPrzeplywowJednostkaInnaPrzeplywyBezpG G {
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
        "cjeTypySprawozdaniaFinansowe/")]
    public class TKwotyPozycjiSprawozdania {
        
        private string _nazwaPozycji;
        
        private TKwotyPozycji _kwotyPozycji;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _podpozycja;

        public TKwotyPozycjiSprawozdania() {
            this._podpozycja = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._kwotyPozycji = new TKwotyPozycji();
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
        public TKwotyPozycji KwotyPozycji {
            get {
                return this._kwotyPozycji;
            }
            set {
                this._kwotyPozycji = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> Podpozycja {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TPozycjaSprawozdania))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
        "cjeTypySprawozdaniaFinansowe/")]
    public class TKwotyPozycji {
        
        private decimal _kwotaA;
        
        private decimal _kwotaB;
        
        private decimal _kwotaB1;
        
        /// <remarks/>
        public decimal KwotaA {
            get {
                return this._kwotaA;
            }
            set {
                this._kwotaA = value;
            }
        }
        
        /// <remarks/>
        public decimal KwotaB {
            get {
                return this._kwotaB;
            }
            set {
                this._kwotaB = value;
            }
        }
        
        /// <remarks/>
        public decimal KwotaB1 {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Defini" +
        "cjeTypySprawozdaniaFinansowe/")]
    public class TPozycjaSprawozdania : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca;

        public TPozycjaSprawozdania() {
            this._pozycjaUszczegolawiajaca = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedno" +
        "stkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaPrzeplywyBezpA {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private RachPrzeplywowJednostkaInnaPrzeplywyBezpAA_I _a_I;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private RachPrzeplywowJednostkaInnaPrzeplywyBezpAA_II _a_II;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdania _a_III;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;

        public RachPrzeplywowJednostkaInnaPrzeplywyBezpA() {
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._a_III = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._a_II = new RachPrzeplywowJednostkaInnaPrzeplywyBezpAA_II();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._a_I = new RachPrzeplywowJednostkaInnaPrzeplywyBezpAA_I();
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
        public RachPrzeplywowJednostkaInnaPrzeplywyBezpAA_I A_I {
            get {
                return this._a_I;
            }
            set {
                this._a_I = value;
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
        public RachPrzeplywowJednostkaInnaPrzeplywyBezpAA_II A_II {
            get {
                return this._a_II;
            }
            set {
                this._a_II = value;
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
        public TPozycjaSprawozdania A_III {
            get {
                return this._a_III;
            }
            set {
                this._a_III = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedno" +
        "stkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaPrzeplywyBezpAA_I : TKwotyPozycji {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _a_I_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdania _a_I_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        public RachPrzeplywowJednostkaInnaPrzeplywyBezpAA_I() {
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._a_I_2 = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._a_I_1 = new TPozycjaSprawozdania();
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
        public TPozycjaSprawozdania A_I_1 {
            get {
                return this._a_I_1;
            }
            set {
                this._a_I_1 = value;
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
        public TPozycjaSprawozdania A_I_2 {
            get {
                return this._a_I_2;
            }
            set {
                this._a_I_2 = value;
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
    }
}
