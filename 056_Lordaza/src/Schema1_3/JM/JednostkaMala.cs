namespace Lordaza.Schema1_3.JM
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych", IsNullable = false)]
    public partial class JednostkaMala
    {

        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych _naglowek;

        private object _item;

        private object _item1;

        private object _item2;

        private ZestZmianWKapitaleJednostkaInna _zestZmianWKapitaleJednostkaInna;

        private RachPrzeplywowJednostkaInna _rachPrzeplywowJednostkaInna;

        private object _item3;

        /// <remarks/>
        public JednostkaMala()
        {
            this._rachPrzeplywowJednostkaInna = new RachPrzeplywowJednostkaInna();
            this._zestZmianWKapitaleJednostkaInna = new ZestZmianWKapitaleJednostkaInna();
            this._naglowek = new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych();
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych Naglowek
        {
            get
            {
                return this._naglowek;
            }
            set
            {
                this._naglowek = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))]
        public object Item
        {
            get
            {
                return this._item;
            }
            set
            {
                this._item = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaInna", typeof(BilansJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaMala", typeof(BilansJednostkaMala))]
        public object Item1
        {
            get
            {
                return this._item1;
            }
            set
            {
                this._item1 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaInna", typeof(RZiSJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaMala", typeof(RZiSJednostkaMala))]
        public object Item2
        {
            get
            {
                return this._item2;
            }
            set
            {
                this._item2 = value;
            }
        }

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitaleJednostkaInna
        {
            get
            {
                return this._zestZmianWKapitaleJednostkaInna;
            }
            set
            {
                this._zestZmianWKapitaleJednostkaInna = value;
            }
        }

        /// <remarks/>
        public RachPrzeplywowJednostkaInna RachPrzeplywowJednostkaInna
        {
            get
            {
                return this._rachPrzeplywowJednostkaInna;
            }
            set
            {
                this._rachPrzeplywowJednostkaInna = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaMala", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))]
        public object Item3
        {
            get
            {
                return this._item3;
            }
            set
            {
                this._item3 = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych : TNaglowekSprawozdaniaFinansowego
    {
        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania _kodSprawozdania;

        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychWariantSprawozdania _wariantSprawozdania;

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych()
        {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania();
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania KodSprawozdania
        {
            get
            {
                return this._kodSprawozdania;
            }
            set
            {
                this._kodSprawozdania = value;
            }
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychWariantSprawozdania WariantSprawozdania
        {
            get
            {
                return this._wariantSprawozdania;
            }
            set
            {
                this._wariantSprawozdania = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania
    {

        private string _kodSystemowy;

        private string _wersjaSchemy;

        private string _value;

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania()
        {
            this._kodSystemowy = "SFJMAZ (1)";
            this._wersjaSchemy = "1-3";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy
        {
            get
            {
                return this._kodSystemowy;
            }
            set
            {
                this._kodSystemowy = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy
        {
            get
            {
                return this._wersjaSchemy;
            }
            set
            {
                this._wersjaSchemy = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                this._value = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaOkresUzytkownikaInformacjiDodatkowej
    {

        private string _nazwaPozycji;

        private TKwotaOkresInformacjiDodatkowej _kwoty;

        private System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowej> _podpozycja;

        /// <remarks/>
        public TKwotaOkresUzytkownikaInformacjiDodatkowej()
        {
            this._podpozycja = new System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowej>();
            this._kwoty = new TKwotaOkresInformacjiDodatkowej();
        }

        /// <remarks/>
        public string NazwaPozycji
        {
            get
            {
                return this._nazwaPozycji;
            }
            set
            {
                this._nazwaPozycji = value;
            }
        }

        /// <remarks/>
        public TKwotaOkresInformacjiDodatkowej Kwoty
        {
            get
            {
                return this._kwoty;
            }
            set
            {
                this._kwoty = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowej> Podpozycja
        {
            get
            {
                return this._podpozycja;
            }
            set
            {
                this._podpozycja = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaOkresInformacjiDodatkowej
    {

        private TKwotaInformacjiDodatkowej _rb;

        private TKwotaInformacjiDodatkowej _rp;

        /// <remarks/>
        public TKwotaOkresInformacjiDodatkowej()
        {
            this._rp = new TKwotaInformacjiDodatkowej();
            this._rb = new TKwotaInformacjiDodatkowej();
        }

        /// <remarks/>
        public TKwotaInformacjiDodatkowej RB
        {
            get
            {
                return this._rb;
            }
            set
            {
                this._rb = value;
            }
        }

        /// <remarks/>
        public TKwotaInformacjiDodatkowej RP
        {
            get
            {
                return this._rp;
            }
            set
            {
                this._rp = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaInformacjiDodatkowej
    {

        private decimal _kwotaA;

        private decimal _kwotaB;

        private decimal _kwotaC;

        /// <remarks/>
        public decimal KwotaA
        {
            get
            {
                return this._kwotaA;
            }
            set
            {
                this._kwotaA = value;
            }
        }

        /// <remarks/>
        public decimal KwotaB
        {
            get
            {
                return this._kwotaB;
            }
            set
            {
                this._kwotaB = value;
            }
        }

        /// <remarks/>
        public decimal KwotaC
        {
            get
            {
                return this._kwotaC;
            }
            set
            {
                this._kwotaC = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TPozycjaInformacjiDodatkowej2
    {

        private TKwotaOkresInformacjiDodatkowej _kwota;

        private System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowej> _pozycjaUzytkownika;

        /// <remarks/>
        public TPozycjaInformacjiDodatkowej2()
        {
            this._pozycjaUzytkownika = new System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowej>();
            this._kwota = new TKwotaOkresInformacjiDodatkowej();
        }

        /// <remarks/>
        public TKwotaOkresInformacjiDodatkowej Kwota
        {
            get
            {
                return this._kwota;
            }
            set
            {
                this._kwota = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUzytkownika")]
        public System.Collections.Generic.List<TKwotaOkresUzytkownikaInformacjiDodatkowej> PozycjaUzytkownika
        {
            get
            {
                return this._pozycjaUzytkownika;
            }
            set
            {
                this._pozycjaUzytkownika = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TPodstawaPrawna
    {
        private string _art;

        private string _ust;

        private string _pkt;

        private string _lit;

        /// <remarks/>
        public string Art
        {
            get
            {
                return this._art;
            }
            set
            {
                this._art = value;
            }
        }

        /// <remarks/>
        public string Ust
        {
            get
            {
                return this._ust;
            }
            set
            {
                this._ust = value;
            }
        }

        /// <remarks/>
        public string Pkt
        {
            get
            {
                return this._pkt;
            }
            set
            {
                this._pkt = value;
            }
        }

        /// <remarks/>
        public string Lit
        {
            get
            {
                return this._lit;
            }
            set
            {
                this._lit = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaInformacjiDodatkowejZPodstawaPrawna
    {

        private TKwotaInformacjiDodatkowej _kwota;

        private TPodstawaPrawna _podstawaPrawna;

        /// <remarks/>
        public TKwotaInformacjiDodatkowejZPodstawaPrawna()
        {
            this._podstawaPrawna = new TPodstawaPrawna();
            this._kwota = new TKwotaInformacjiDodatkowej();
        }

        /// <remarks/>
        public TKwotaInformacjiDodatkowej Kwota
        {
            get
            {
                return this._kwota;
            }
            set
            {
                this._kwota = value;
            }
        }

        /// <remarks/>
        public TPodstawaPrawna PodstawaPrawna
        {
            get
            {
                return this._podstawaPrawna;
            }
            set
            {
                this._podstawaPrawna = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TKwotaOkresInformacjiDodatkowejZPodstawaPrawna
    {

        private TKwotaInformacjiDodatkowejZPodstawaPrawna _rb;

        private TKwotaInformacjiDodatkowej _rp;

        /// <remarks/>
        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawna()
        {
            this._rp = new TKwotaInformacjiDodatkowej();
            this._rb = new TKwotaInformacjiDodatkowejZPodstawaPrawna();
        }

        /// <remarks/>
        public TKwotaInformacjiDodatkowejZPodstawaPrawna RB
        {
            get
            {
                return this._rb;
            }
            set
            {
                this._rb = value;
            }
        }

        /// <remarks/>
        public TKwotaInformacjiDodatkowej RP
        {
            get
            {
                return this._rp;
            }
            set
            {
                this._rp = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/")]
    public partial class TPozycjaUzytkownikaInformacjiDodatkowej
    {

        private string _nazwaPozycji;

        private TKwotaOkresInformacjiDodatkowejZPodstawaPrawna _kwoty;

        private System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowej> _podpozycja;

        /// <remarks/>
        public TPozycjaUzytkownikaInformacjiDodatkowej()
        {
            this._podpozycja = new System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowej>();
            this._kwoty = new TKwotaOkresInformacjiDodatkowejZPodstawaPrawna();
        }

        /// <remarks/>
        public string NazwaPozycji
        {
            get
            {
                return this._nazwaPozycji;
            }
            set
            {
                this._nazwaPozycji = value;
            }
        }

        /// <remarks/>
        public TKwotaOkresInformacjiDodatkowejZPodstawaPrawna Kwoty
        {
            get
            {
                return this._kwoty;
            }
            set
            {
                this._kwoty = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Podpozycja")]
        public System.Collections.Generic.List<TPozycjaUzytkownikaInformacjiDodatkowej> Podpozycja
        {
            get
            {
                return this._podpozycja;
            }
            set
            {
                this._podpozycja = value;
            }
        }
    }
}
