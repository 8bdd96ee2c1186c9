using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JMikro
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania
    {
         private string _kodSystemowy;
        private string _wersjaSchemy;
        private string _value;
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania() {
            _kodSystemowy = "SFJINT (1)";
            _wersjaSchemy = "1-3";
        }
        [XmlAttribute]
        public string kodSystemowy {
            get { return _kodSystemowy; }
            set {  _kodSystemowy = value; }
        }
        [XmlAttribute]
        public string wersjaSchemy
        {
            get { return _wersjaSchemy; }
            set { _wersjaSchemy = value; }
        }
        [XmlText()]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych : TNaglowekSprawozdaniaFinansowego {
    
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania _kodSprawozdania;

        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania _wariantSprawozdania;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych()
        {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania();
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania KodSprawozdania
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

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychWariantSprawozdania WariantSprawozdania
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
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania {
        private string _kodSystemowy;
        private string _wersjaSchemy;
        private string _value;
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotychKodSprawozdania() {
            _kodSystemowy = "SFJINZ (1)";
            _wersjaSchemy = "1-3";
        }
        [XmlAttribute]
        public string kodSystemowy
        {
            get { return _kodSystemowy; }
            set { _kodSystemowy = value; }
        }
        [XmlAttribute]
        public string wersjaSchemy
        {
            get { return _wersjaSchemy; }
            set { _wersjaSchemy = value; }
        }
        [XmlText]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacach : TNaglowekSprawozdaniaFinansowego {
    
        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania _kodSprawozdania;

        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachWariantSprawozdania _wariantSprawozdania;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacach()
        {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania();
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania KodSprawozdania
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

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachWariantSprawozdania WariantSprawozdania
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania {
        private string _kodSystemowy;
        private string _wersjaSchemy;
        private string _value;
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania() {
            _kodSystemowy = "SFJMAT (1)";
            _wersjaSchemy = "1-3";
        }
        [XmlAttribute]
        public string kodSystemowy
        {
            get { return _kodSystemowy; }
            set { _kodSystemowy = value; }
        }
        [XmlAttribute]
        public string wersjaSchemy
        {
            get { return _wersjaSchemy; }
            set { _wersjaSchemy = value; }
        }
        [XmlText]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych : TNaglowekSprawozdaniaFinansowego {
    
        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania _kodSprawozdania;

        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychWariantSprawozdania _wariantSprawozdania;


        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych()
        {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania();
        }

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
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania {
        private string _kodSystemowy;
        private string _wersjaSchemy;
        private string _value;
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotychKodSprawozdania() {
            _kodSystemowy = "SFJMAZ (1)";
            _wersjaSchemy = "1-3";
        }
        [XmlAttribute]
        public string kodSystemowy
        {
            get { return _kodSystemowy; }
            set { _kodSystemowy = value; }
        }
        [XmlAttribute]
        public string wersjaSchemy
        {
            get { return _wersjaSchemy; }
            set { _wersjaSchemy = value; }
        }
        [XmlText]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacach : TNaglowekSprawozdaniaFinansowego {
    
        private TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachKodSprawozdania _kodSprawozdania;

        private TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachWariantSprawozdania _wariantSprawozdania;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacach()
        {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachKodSprawozdania();
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachKodSprawozdania KodSprawozdania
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

        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachWariantSprawozdania WariantSprawozdania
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

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachKodSprawozdania {
        private string _kodSystemowy;
        private string _wersjaSchemy;
        private string _value;
        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWTysiacachKodSprawozdania() {
            _kodSystemowy = "SFJMIT (1)";
            _wersjaSchemy = "1-3";
        }
        [XmlAttribute]
        public string kodSystemowy
        {
            get { return _kodSystemowy; }
            set { _kodSystemowy = value; }
        }
        [XmlAttribute]
        public string wersjaSchemy
        {
            get { return _wersjaSchemy; }
            set { _wersjaSchemy = value; }
        }
        [XmlText]
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public class JednostkaMikroInformacjeOgolneJednostkaMikro {
        
        private JednostkaMikroInformacjeOgolneJednostkaMikroP_1 _p_1;
        
        private TZakresDatOpcjonalnych _p_2;
        
        private TZakresDatSF _p_3;
        
        private string _p_4;
        
        private JednostkaMikroInformacjeOgolneJednostkaMikroP_5 _p_5;
        
        private JednostkaMikroInformacjeOgolneJednostkaMikroP_6 _p_6;
        
        private System.Collections.Generic.List<TPozycjaUzytkownika> _p_7;
        
        public JednostkaMikroInformacjeOgolneJednostkaMikro() {
            this._p_7 = new System.Collections.Generic.List<TPozycjaUzytkownika>();
            this._p_6 = new JednostkaMikroInformacjeOgolneJednostkaMikroP_6();
            this._p_5 = new JednostkaMikroInformacjeOgolneJednostkaMikroP_5();
            this._p_3 = new TZakresDatSF();
            this._p_2 = new TZakresDatOpcjonalnych();
            this._p_1 = new JednostkaMikroInformacjeOgolneJednostkaMikroP_1();
        }
        
        public JednostkaMikroInformacjeOgolneJednostkaMikroP_1 P_1 {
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
        
        public string P_4 {
            get {
                return this._p_4;
            }
            set {
                this._p_4 = value;
            }
        }
        
        public JednostkaMikroInformacjeOgolneJednostkaMikroP_5 P_5 {
            get {
                return this._p_5;
            }
            set {
                this._p_5 = value;
            }
        }
        
        public JednostkaMikroInformacjeOgolneJednostkaMikroP_6 P_6 {
            get {
                return this._p_6;
            }
            set {
                this._p_6 = value;
            }
        }
        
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
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public class JednostkaMikroInformacjeOgolneJednostkaMikroP_1 {
        
        private TNazwaSiedziba _p_1A;
        
        private TAdresZOpcZagranicznym _p_1B;
        
        private string _p_1C;
        
        private string _p_1D;
        
        public JednostkaMikroInformacjeOgolneJednostkaMikroP_1() {
            this._p_1B = new TAdresZOpcZagranicznym();
            this._p_1A = new TNazwaSiedziba();
        }
        
        public TNazwaSiedziba P_1A {
            get {
                return this._p_1A;
            }
            set {
                this._p_1A = value;
            }
        }
        
        public TAdresZOpcZagranicznym P_1B {
            get {
                return this._p_1B;
            }
            set {
                this._p_1B = value;
            }
        }
        
        public string P_1C {
            get {
                return this._p_1C;
            }
            set {
                this._p_1C = value;
            }
        }
        
        public string P_1D {
            get {
                return this._p_1D;
            }
            set {
                this._p_1D = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public class JednostkaMikroInformacjeOgolneJednostkaMikroP_5 {
        
        private bool _p_5A;

        private bool _p_5B;

        private string _p_5C;
        
        public bool P_5A {
            get {
                return this._p_5A;
            }
            set {
                this._p_5A = value;
            }
        }

        public bool P_5B {
            get {
                return this._p_5B;
            }
            set {
                this._p_5B = value;
            }
        }
        
        public string P_5C {
            get {
                return this._p_5C;
            }
            set {
                this._p_5C = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public class JednostkaMikroInformacjeOgolneJednostkaMikroP_6 {
        
        private System.Collections.Generic.List<string> _p_6A;

        private System.Collections.Generic.List<string> _p_6B;

        private System.Collections.Generic.List<string> _p_6C;
        
        private System.Collections.Generic.List<string> _p_6D;
        
        public JednostkaMikroInformacjeOgolneJednostkaMikroP_6() {
            this._p_6D = new System.Collections.Generic.List<string>();
            this._p_6C = new System.Collections.Generic.List<string>();
            this._p_6B = new System.Collections.Generic.List<string>();
            this._p_6A = new System.Collections.Generic.List<string>();
        }

        [System.Xml.Serialization.XmlElementAttribute("P_6A")]
        public System.Collections.Generic.List<string> P_6A {
            get {
                return this._p_6A;
            }
            set {
                this._p_6A = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6B")]
        public System.Collections.Generic.List<string> P_6B {
            get {
                return this._p_6B;
            }
            set {
                this._p_6B = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_6C")]
        public System.Collections.Generic.List<string> P_6C {
            get {
                return this._p_6C;
            }
            set {
                this._p_6C = value;
            }
        }
        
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
    
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna {
        
        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 _p_1;
        
        private TZakresDatOpcjonalnych _p_2;
        
        private TZakresDatSF _p_3;
        
        private bool _p_4;

        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 _p_5;

        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 _p_6;

        private JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 _p_7;
        
        private System.Collections.Generic.List<TPozycjaUzytkownika> _p_8;
        
        private string _p_9;

        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna() {
            this._p_8 = new System.Collections.Generic.List<TPozycjaUzytkownika>();
            this._p_7 = new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7();
            this._p_6 = new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6();
            this._p_5 = new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5();
            this._p_3 = new TZakresDatSF();
            this._p_2 = new TZakresDatOpcjonalnych();
            this._p_1 = new JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1();
        }
        
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 {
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
        
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 P_5 {
            get {
                return this._p_5;
            }
            set {
                this._p_5 = value;
            }
        }
        
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 P_6 {
            get {
                return this._p_6;
            }
            set {
                this._p_6 = value;
            }
        }
        
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 P_7 {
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
        
        public string P_9 {
            get {
                return this._p_9;
            }
            set {
                this._p_9 = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 {
        
        private TNazwaSiedziba _p_1A;
        
        private TAdresZOpcZagranicznym _p_1B;
        
        private System.Collections.Generic.List<PodklasyPKD_Type> _p_1C;
        
        private string _p_1D;
        
        private string _p_1E;
        
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1() {
            this._p_1C = new System.Collections.Generic.List<PodklasyPKD_Type>();
            this._p_1B = new TAdresZOpcZagranicznym();
            this._p_1A = new TNazwaSiedziba();
        }
        
        public TNazwaSiedziba P_1A {
            get {
                return this._p_1A;
            }
            set {
                this._p_1A = value;
            }
        }
        
        public TAdresZOpcZagranicznym P_1B {
            get {
                return this._p_1B;
            }
            set {
                this._p_1B = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/D" +
            "efinicjeTypySprawozdaniaFinansowe/", IsNullable=false)]
        public System.Collections.Generic.List<PodklasyPKD_Type> P_1C {
            get {
                return this._p_1C;
            }
            set {
                this._p_1C = value;
            }
        }
        
        public string P_1D {
            get {
                return this._p_1D;
            }
            set {
                this._p_1D = value;
            }
        }
        
        public string P_1E {
            get {
                return this._p_1E;
            }
            set {
                this._p_1E = value;
            }
        }
    }

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_5 {
        
        private bool _p_5A;
        
        private bool _p_5B;
        
        private string _p_5C;
        
        public bool P_5A {
            get {
                return this._p_5A;
            }
            set {
                this._p_5A = value;
            }
        }
        
        public bool P_5B {
            get {
                return this._p_5B;
            }
            set {
                this._p_5B = value;
            }
        }
        
        public string P_5C {
            get {
                return this._p_5C;
            }
            set {
                this._p_5C = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_6 {
        
        private bool _p_6A;
        
        private string _p_6B;
        
        public bool P_6A {
            get {
                return this._p_6A;
            }
            set {
                this._p_6A = value;
            }
        }
        
        public string P_6B {
            get {
                return this._p_6B;
            }
            set {
                this._p_6B = value;
            }
        }
    }
    
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroWZlotych")]
    public class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7 {
        
        private System.Collections.Generic.List<string> _p_7A;

        private System.Collections.Generic.List<string> _p_7B;

        private System.Collections.Generic.List<string> _p_7C;
        
        private System.Collections.Generic.List<string> _p_7D;
        
        public JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_7() {
            this._p_7D = new System.Collections.Generic.List<string>();
            this._p_7C = new System.Collections.Generic.List<string>();
            this._p_7B = new System.Collections.Generic.List<string>();
            this._p_7A = new System.Collections.Generic.List<string>();
        }

        [System.Xml.Serialization.XmlElementAttribute("P_7A")]
        public System.Collections.Generic.List<string> P_7A {
            get {
                return this._p_7A;
            }
            set {
                this._p_7A = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_7B")]
        public System.Collections.Generic.List<string> P_7B {
            get {
                return this._p_7B;
            }
            set {
                this._p_7B = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("P_7C")]
        public System.Collections.Generic.List<string> P_7C {
            get {
                return this._p_7C;
            }
            set {
                this._p_7C = value;
            }
        }
        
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
