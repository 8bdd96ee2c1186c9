namespace Lordaza.Schema1_3.JM
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach : TNaglowekSprawozdaniaFinansowego {
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania _kodSprawozdania;
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachWariantSprawozdania _wariantSprawozdania;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach() {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania();
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania KodSprawozdania {
            get {
                return this._kodSprawozdania;
            }
            set {
                this._kodSprawozdania = value;
            }
        }
        
        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachWariantSprawozdania WariantSprawozdania {
            get {
                return this._wariantSprawozdania;
            }
            set {
                this._wariantSprawozdania = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania {
        
        private string _kodSystemowy;
        
        private string _wersjaSchemy;
        
        private string _value;

        public TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacachKodSprawozdania() {
            this._kodSystemowy = "SFJINT (1)";
            this._wersjaSchemy = "1-3";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy {
            get {
                return this._kodSystemowy;
            }
            set {
                this._kodSystemowy = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy {
            get {
                return this._wersjaSchemy;
            }
            set {
                this._wersjaSchemy = value;
            }
        }
        
        /// <remarks/>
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
}
