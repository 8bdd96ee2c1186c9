namespace Lordaza.Schema1_3.JM
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacach : TNaglowekSprawozdaniaFinansowego {
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania _kodSprawozdania;
        
        private TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachWariantSprawozdania _wariantSprawozdania;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacach() {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania();
        }

        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania KodSprawozdania {
            get {
                return this._kodSprawozdania;
            }
            set {
                this._kodSprawozdania = value;
            }
        }
        
        /// <remarks/>
        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachWariantSprawozdania WariantSprawozdania {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public partial class TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania {
        
        private string _kodSystemowy;
        
        private string _wersjaSchemy;
        
        private string _value;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMalaWTysiacachKodSprawozdania() {
            this._kodSystemowy = "SFJMAT (1)";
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
