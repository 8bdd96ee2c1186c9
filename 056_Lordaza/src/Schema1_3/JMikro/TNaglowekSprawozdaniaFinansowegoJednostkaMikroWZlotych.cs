namespace Lordaza.Schema1_3.JMikro
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jednos" +
        "tkaMikroStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotych : TNaglowekSprawozdaniaFinansowego {

        private TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychKodSprawozdania _kodSprawozdania;

        private TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychWariantSprawozdania _wariantSprawozdania;

        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotych() {
            this._kodSprawozdania = new TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychKodSprawozdania();
        }

        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychKodSprawozdania KodSprawozdania {
            get {
                return this._kodSprawozdania;
            }
            set {
                this._kodSprawozdania = value;
            }
        }
        
        public TNaglowekSprawozdaniaFinansowegoJednostkaMikroWZlotychWariantSprawozdania WariantSprawozdania {
            get {
                return this._wariantSprawozdania;
            }
            set {
                this._wariantSprawozdania = value;
            }
        }
    }
}
