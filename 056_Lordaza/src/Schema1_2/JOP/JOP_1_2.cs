namespace Lordaza.Schema1_2.JOP
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
        "pySprawozdaniaFinansowe/")]
    public partial class TAdresZOpcZagranicznym {
        
        private TAdresPolski2 _adres;
        
        private TAdresZagraniczny2 _adresPrzedsiebiorcyZagranicznego;
        
        public TAdresZOpcZagranicznym() {
            this._adresPrzedsiebiorcyZagranicznego = null;
            this._adres = new TAdresPolski2();
        }

        public TAdresPolski2 Adres {
            get {
                return this._adres;
            }
            set {
                this._adres = value;
            }
        }
        
        public TAdresZagraniczny2 AdresPrzedsiebiorcyZagranicznego {
            get {
                return this._adresPrzedsiebiorcyZagranicznego;
            }
            set {
                this._adresPrzedsiebiorcyZagranicznego = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
        "pySprawozdaniaFinansowe/")]
    public partial class TSiedziba {
        
        private string _wojewodztwo;

        private string _powiat;

        private string _gmina;

        private string _miejscowosc;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Wojewodztwo {
            get {
                return this._wojewodztwo;
            }
            set {
                this._wojewodztwo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Powiat {
            get {
                return this._powiat;
            }
            set {
                this._powiat = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Gmina {
            get {
                return this._gmina;
            }
            set {
                this._gmina = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Miejscowosc {
            get {
                return this._miejscowosc;
            }
            set {
                this._miejscowosc = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
        "pySprawozdaniaFinansowe/")]
    public partial class TNazwaSiedziba {
        
        private string _nazwaFirmy;
        
        private TSiedziba _siedziba;
        
        public TNazwaSiedziba() {
            this._siedziba = new TSiedziba();
        }
        
        public string NazwaFirmy {
            get {
                return this._nazwaFirmy;
            }
            set {
                this._nazwaFirmy = value;
            }
        }
        
        public TSiedziba Siedziba {
            get {
                return this._siedziba;
            }
            set {
                this._siedziba = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTy" +
        "pySprawozdaniaFinansowe/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TNaglowekSprawozdaniaFinansowegoOpWTysiacach))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TNaglowekSprawozdaniaFinansowegoOpWZlotych))]
    public partial class TNaglowekSprawozdaniaFinansowego {
        
        private System.DateTime _okresOd;
        
        private System.DateTime _okresDo;
        
        private System.DateTime _dataSporzadzenia;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OkresOd {
            get {
                return this._okresOd;
            }
            set {
                this._okresOd = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OkresDo {
            get {
                return this._okresDo;
            }
            set {
                this._okresDo = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataSporzadzenia {
            get {
                return this._dataSporzadzenia;
            }
            set {
                this._dataSporzadzenia = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaIn" +
        "naStruktury")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych : TNaglowekSprawozdaniaFinansowego {
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania _kodSprawozdania;
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania _wariantSprawozdania;
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych() {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania();
        }
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania KodSprawozdania {
            get {
                return this._kodSprawozdania;
            }
            set {
                this._kodSprawozdania = value;
            }
        }
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania WariantSprawozdania {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania {
        
        private string _kodSystemowy;
        
        private string _wersjaSchemy;
        
        private string _value;
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania() {
            this._kodSystemowy = "SFJINZ (1)";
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
        "ostkaOpStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoOpWTysiacach : TNaglowekSprawozdaniaFinansowego {
        
        private TNaglowekSprawozdaniaFinansowegoOpWTysiacachKodSprawozdania _kodSprawozdania;
        
        private TNaglowekSprawozdaniaFinansowegoOpWTysiacachWariantSprawozdania _wariantSprawozdania;
        
        public TNaglowekSprawozdaniaFinansowegoOpWTysiacach() {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoOpWTysiacachKodSprawozdania();
        }
        
        public TNaglowekSprawozdaniaFinansowegoOpWTysiacachKodSprawozdania KodSprawozdania {
            get {
                return this._kodSprawozdania;
            }
            set {
                this._kodSprawozdania = value;
            }
        }
        
        public TNaglowekSprawozdaniaFinansowegoOpWTysiacachWariantSprawozdania WariantSprawozdania {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaOpStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoOpWTysiacachKodSprawozdania {
        
        private string _kodSystemowy;
        
        private string _wersjaSchemy;
        
        private string _value;
        
        public TNaglowekSprawozdaniaFinansowegoOpWTysiacachKodSprawozdania() {
            this._kodSystemowy = "SFJOPT (1)";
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaOrganizacjiPozarzadowejWZlotych")]
    public partial class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna {
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 _p_1;

        private TZakresDatOpcjonalnych _p_2;

        private TZakresDatSF _p_3;
        
        private bool _p_4;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 _p_5;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 _p_6;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 _p_7;
        
        private System.Collections.Generic.List<TPozycjaUzytkownika> _p_8;
        
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna() {
            this._p_8 = new System.Collections.Generic.List<TPozycjaUzytkownika>();
            this._p_7 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7();
            this._p_6 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6();
            this._p_5 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5();
            this._p_3 = new TZakresDatSF();
            this._p_2 = new TZakresDatOpcjonalnych();
            this._p_1 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1();
        }

        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 {
            get {
                return this._p_1;
            }
            set {
                this._p_1 = value;
            }
        }
        
        public TZakresDatOpcjonalnych P_2 {
            get {
                return this._p_2;
            }
            set {
                this._p_2 = value;
            }
        }
        
        public TZakresDatSF P_3 {
            get {
                return this._p_3;
            }
            set {
                this._p_3 = value;
            }
        }
        
        public bool P_4 {
            get {
                return this._p_4;
            }
            set {
                this._p_4 = value;
            }
        }
        
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 P_5 {
            get {
                return this._p_5;
            }
            set {
                this._p_5 = value;
            }
        }
        
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 P_6 {
            get {
                return this._p_6;
            }
            set {
                this._p_6 = value;
            }
        }
        
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 P_7 {
            get {
                return this._p_7;
            }
            set {
                this._p_7 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_8 {
            get {
                return this._p_8;
            }
            set {
                this._p_8 = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaOrganizacjiPozarzadowejWZlotych")]
    public partial class JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp {
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1 _p_1;

        private TZakresDatOpcjonalnych _p_2;

        private TZakresDatSF _p_3;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 _p_4;
        
        private JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 _p_5;
        
        private System.Collections.Generic.List<TPozycjaUzytkownika> _p_6;
        
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp() {
            this._p_6 = new System.Collections.Generic.List<TPozycjaUzytkownika>();
            this._p_5 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5();
            this._p_4 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4();
            this._p_3 = new TZakresDatSF();
            this._p_2 = new TZakresDatOpcjonalnych();
            this._p_1 = new JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1();
        }
        
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_1 P_1 {
            get {
                return this._p_1;
            }
            set {
                this._p_1 = value;
            }
        }
        
        public TZakresDatOpcjonalnych P_2 {
            get {
                return this._p_2;
            }
            set {
                this._p_2 = value;
            }
        }
        
        public TZakresDatSF P_3 {
            get {
                return this._p_3;
            }
            set {
                this._p_3 = value;
            }
        }
        
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_4 P_4 {
            get {
                return this._p_4;
            }
            set {
                this._p_4 = value;
            }
        }
        
        public JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOpP_5 P_5 {
            get {
                return this._p_5;
            }
            set {
                this._p_5 = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_6 {
            get {
                return this._p_6;
            }
            set {
                this._p_6 = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaOrganizacjiPozarzadowejWZlotych")]
    public partial class JednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna {
        
        private System.Collections.Generic.List<TInformacjaDodatkowa> _dodatkoweInformacjeIObjasnienia;

        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego _informacjaDodatkowaDotyczacaPodatkuDochodowego;
        
        public JednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna() {
            this._informacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            this._dodatkoweInformacjeIObjasnienia = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        }

        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia {
            get {
                return this._dodatkoweInformacjeIObjasnienia;
            }
            set {
                this._dodatkoweInformacjeIObjasnienia = value;
            }
        }
        
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego {
            get {
                return this._informacjaDodatkowaDotyczacaPodatkuDochodowego;
            }
            set {
                this._informacjaDodatkowaDotyczacaPodatkuDochodowego = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaOrganizacjiPozarzadowejWZlotych")]
    public partial class JednostkaOpInformacjaDodatkowaJednostkaOp {
        
        private System.Collections.Generic.List<TInformacjaDodatkowa> _informacjaDodatkowa;

        private TInformacjaDodatkowaDotyczacaPodatkuDochodowego _informacjaDodatkowaDotyczacaPodatkuDochodowego;
        
        public JednostkaOpInformacjaDodatkowaJednostkaOp() {
            this._informacjaDodatkowaDotyczacaPodatkuDochodowego = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
            this._informacjaDodatkowa = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        }

        [System.Xml.Serialization.XmlElementAttribute("InformacjaDodatkowa")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> InformacjaDodatkowa {
            get {
                return this._informacjaDodatkowa;
            }
            set {
                this._informacjaDodatkowa = value;
            }
        }
        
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
