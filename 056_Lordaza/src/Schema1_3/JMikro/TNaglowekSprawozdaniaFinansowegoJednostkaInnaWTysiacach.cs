namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/0" +
        "1/JednostkaInnaStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach : TNaglowekSprawozdaniaFinansowego {
        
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
}
