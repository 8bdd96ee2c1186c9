namespace Lordaza.Schema1_3.JMikro {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Definicj" +
        "eTypySprawozdaniaFinansowe/")]
    public class TZalacznik {

        private string _nazwa;

        private byte[] _zawartosc;
        
        public TZalacznik() {
        }
        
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
}
