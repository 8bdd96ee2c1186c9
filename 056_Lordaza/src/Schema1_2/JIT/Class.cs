using System.Xml.Serialization;

#pragma warning disable 1591

namespace Lordaza.Schema1_2.JIT {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaInnaWTysiacach")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaInnaWTysiacach", IsNullable=false)]
    public partial class JednostkaInnaWTys {
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach _naglowek;
        
        private JednostkaInnaWTysWprowadzenieDoSprawozdaniaFinansowego _wprowadzenieDoSprawozdaniaFinansowego;
        
        private BilansJednostkaInnaWTys _bilans;
        
        private RZiSJednostkaInnaWTys _rZiS;
        
        private ZestZmianWKapitaleJednostkaInnaWTys _zestZmianWKapitale;
        
        private RachPrzeplywowJednostkaInnaWTys _rachPrzeplywow;
        
        private JednostkaInnaWTysDodatkoweInformacjeIObjasnieniaJednostkaInna _dodatkoweInformacjeIObjasnieniaJednostkaInna;
        
        public JednostkaInnaWTys() {
            this._dodatkoweInformacjeIObjasnieniaJednostkaInna = new JednostkaInnaWTysDodatkoweInformacjeIObjasnieniaJednostkaInna();
            this._rachPrzeplywow = new RachPrzeplywowJednostkaInnaWTys();
            this._zestZmianWKapitale = new ZestZmianWKapitaleJednostkaInnaWTys();
            this._rZiS = new RZiSJednostkaInnaWTys();
            this._bilans = new BilansJednostkaInnaWTys();
            this._wprowadzenieDoSprawozdaniaFinansowego = new JednostkaInnaWTysWprowadzenieDoSprawozdaniaFinansowego();
            this._naglowek = new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach();
        }
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach Naglowek {
            get {
                return this._naglowek;
            }
            set {
                this._naglowek = value;
            }
        }

        public JednostkaInnaWTysWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego {
            get {
                return this._wprowadzenieDoSprawozdaniaFinansowego;
            }
            set {
                this._wprowadzenieDoSprawozdaniaFinansowego = value;
            }
        }
        
        public BilansJednostkaInnaWTys Bilans {
            get {
                return this._bilans;
            }
            set {
                this._bilans = value;
            }
        }

        public RZiSJednostkaInnaWTys RZiS {
            get {
                return this._rZiS;
            }
            set {
                this._rZiS = value;
            }
        }

        public ZestZmianWKapitaleJednostkaInnaWTys ZestZmianWKapitale {
            get {
                return this._zestZmianWKapitale;
            }
            set {
                this._zestZmianWKapitale = value;
            }
        }

        public RachPrzeplywowJednostkaInnaWTys RachPrzeplywow {
            get {
                return this._rachPrzeplywow;
            }
            set {
                this._rachPrzeplywow = value;
            }
        }

        public JednostkaInnaWTysDodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna {
            get {
                return this._dodatkoweInformacjeIObjasnieniaJednostkaInna;
            }
            set {
                this._dodatkoweInformacjeIObjasnieniaJednostkaInna = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaInnaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach : TNaglowekSprawozdaniaFinansowego {
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania _kodSprawozdania;
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachWariantSprawozdania _wariantSprawozdania;
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach() {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania();
        }
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania KodSprawozdania {
            get {
                return this._kodSprawozdania;
            }
            set {
                this._kodSprawozdania = value;
            }
        }
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachWariantSprawozdania WariantSprawozdania {
            get {
                return this._wariantSprawozdania;
            }
            set {
                this._wariantSprawozdania = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaInnaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania {
        
        private string _kodSystemowy;

        private string _wersjaSchemy;
        
        private string _value;
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania() {
            this._kodSystemowy = "SFJINT (1)";
            this._wersjaSchemy = "1-2";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                this._wersjaSchemy = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaOkresUzytkownikaInformacjiDodatkowejTys {
        
        private string _nazwaPozycji;
        
        private TKwotaOkresInformacjiDodatkowejTys _kwoty;
        
        private System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowejTys> _podpozycja;
        
        public TKwotaOkresUzytkownikaInformacjiDodatkowejTys() {
            this._podpozycja = new System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowejTys>();
            this._kwoty = new TKwotaOkresInformacjiDodatkowejTys();
        }
        
        public string NazwaPozycji {
            get {
                return this._nazwaPozycji;
            }
            set {
                this._nazwaPozycji = value;
            }
        }
        
        public TKwotaOkresInformacjiDodatkowejTys Kwoty {
            get {
                return this._kwoty;
            }
            set {
                this._kwoty = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowejTys> Podpozycja {
            get {
                return this._podpozycja;
            }
            set {
                this._podpozycja = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaOkresInformacjiDodatkowejTys {
        
        private TKwotaInformacjiDodatkowejTys _rb;

        private TKwotaInformacjiDodatkowejTys _rp;

        public TKwotaOkresInformacjiDodatkowejTys() {
            this._rp = new TKwotaInformacjiDodatkowejTys();
            this._rb = new TKwotaInformacjiDodatkowejTys();
        }
        
        public TKwotaInformacjiDodatkowejTys RB {
            get {
                return this._rb;
            }
            set {
                this._rb = value;
            }
        }

        public TKwotaInformacjiDodatkowejTys RP {
            get {
                return this._rp;
            }
            set {
                this._rp = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaInformacjiDodatkowejTys {
        
        private string _kwotaA;

        private string _kwotaB;

        private string _kwotaC;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string KwotaA {
            get {
                return this._kwotaA;
            }
            set {
                this._kwotaA = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string KwotaB {
            get {
                return this._kwotaB;
            }
            set {
                this._kwotaB = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string KwotaC {
            get {
                return this._kwotaC;
            }
            set {
                this._kwotaC = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TPozycjaInformacjiDodatkowej2Tys {
        
        private TKwotaOkresInformacjiDodatkowejTys _kwota;
        
        private System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowejTys> _pozycjaUzytkownika;
        
        public TPozycjaInformacjiDodatkowej2Tys() {
            this._pozycjaUzytkownika = new System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowejTys>();
            this._kwota = new TKwotaOkresInformacjiDodatkowejTys();
        }

        public TKwotaOkresInformacjiDodatkowejTys Kwota {
            get {
                return this._kwota;
            }
            set {
                this._kwota = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowejTys> PozycjaUzytkownika {
            get {
                return this._pozycjaUzytkownika;
            }
            set {
                this._pozycjaUzytkownika = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TPodstawaPrawna {
        
        private string _art;

        private string _ust;

        private string _pkt;

        private string _lit;
        
        public string Art {
            get {
                return this._art;
            }
            set {
                this._art = value;
            }
        }

        public string Ust {
            get {
                return this._ust;
            }
            set {
                this._ust = value;
            }
        }

        public string Pkt {
            get {
                return this._pkt;
            }
            set {
                this._pkt = value;
            }
        }

        public string Lit {
            get {
                return this._lit;
            }
            set {
                this._lit = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaInformacjiDodatkowejZPodstawaPrawnaTys {
        
        private TKwotaInformacjiDodatkowejTys _kwota;
        
        private TPodstawaPrawna _podstawaPrawna;
        
        public TKwotaInformacjiDodatkowejZPodstawaPrawnaTys() {
            this._podstawaPrawna = new TPodstawaPrawna();
            this._kwota = new TKwotaInformacjiDodatkowejTys();
        }
        
        public TKwotaInformacjiDodatkowejTys Kwota {
            get {
                return this._kwota;
            }
            set {
                this._kwota = value;
            }
        }
        
        public TPodstawaPrawna PodstawaPrawna {
            get {
                return this._podstawaPrawna;
            }
            set {
                this._podstawaPrawna = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaOkresInformacjiDodatkowejZPodstawaPrawnaTys {
        
        private TKwotaInformacjiDodatkowejZPodstawaPrawnaTys _rb;
        
        private TKwotaInformacjiDodatkowejTys _rp;

        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawnaTys() {
            this._rp = new TKwotaInformacjiDodatkowejTys();
            this._rb = new TKwotaInformacjiDodatkowejZPodstawaPrawnaTys();
        }

        public TKwotaInformacjiDodatkowejZPodstawaPrawnaTys RB {
            get {
                return this._rb;
            }
            set {
                this._rb = value;
            }
        }

        public TKwotaInformacjiDodatkowejTys RP {
            get {
                return this._rp;
            }
            set {
                this._rp = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TPozycjaUzytkownikaInformacjiDodatkowejTys {
        
        private string _nazwaPozycji;
        
        private TKwotaOkresInformacjiDodatkowejZPodstawaPrawnaTys _kwoty;
        
        private System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowejTys> _podpozycja;
        
        public TPozycjaUzytkownikaInformacjiDodatkowejTys() {
            this._podpozycja = new System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowejTys>();
            this._kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawnaTys();
        }
        
        public string NazwaPozycji {
            get {
                return this._nazwaPozycji;
            }
            set {
                this._nazwaPozycji = value;
            }
        }
        
        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawnaTys Kwoty {
            get {
                return this._kwoty;
            }
            set {
                this._kwoty = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowejTys> Podpozycja {
            get {
                return this._podpozycja;
            }
            set {
                this._podpozycja = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TPozycjaInformacjiDodatkowejTys {
        
        private TKwotaOkresInformacjiDodatkowejTys _kwota;
        
        private System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowejTys> _pozycjaUzytkownika;

        private TKwotaOkresInformacjiDodatkowejTys _pozostale;

        public TPozycjaInformacjiDodatkowejTys() {
            this._pozostale = new TKwotaOkresInformacjiDodatkowejTys();
            this._pozycjaUzytkownika = new System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowejTys>();
            this._kwota = new TKwotaOkresInformacjiDodatkowejTys();
        }
        
        public TKwotaOkresInformacjiDodatkowejTys Kwota {
            get {
                return this._kwota;
            }
            set {
                this._kwota = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowejTys> PozycjaUzytkownika {
            get {
                return this._pozycjaUzytkownika;
            }
            set {
                this._pozycjaUzytkownika = value;
            }
        }

        public TKwotaOkresInformacjiDodatkowejTys Pozostale {
            get {
                return this._pozostale;
            }
            set {
                this._pozostale = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaOkresTys {
        
        private string _rb;

        private string _rp;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RB {
            get {
                return this._rb;
            }
            set {
                this._rb = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RP {
            get {
                return this._rp;
            }
            set {
                this._rp = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TZalacznik {
        
        private string _nazwa;
        
        private byte[] _zawartosc;
        
        public string Nazwa {
            get {
                return this._nazwa;
            }
            set {
                this._nazwa = value;
            }
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TInformacjaDodatkowa {
        
        private string _opis;

        private TZalacznik _plik;

        public TInformacjaDodatkowa() {
            this._plik = new TZalacznik();
        }
        
        public string Opis {
            get {
                return this._opis;
            }
            set {
                this._opis = value;
            }
        }

        public TZalacznik Plik {
            get {
                return this._plik;
            }
            set {
                this._plik = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/0" +
        "9/JednostkaInnaStruktury")]
    public partial class RachPrzeplywowJednostkaInnaWTys {
        
        private object _item;
        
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
}

#pragma warning restore 1591
