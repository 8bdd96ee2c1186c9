namespace Lordaza.Schema1_2.JOP
{
    using System.Xml.Serialization;

    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaOp" +
        "Struktury")]
    public class BilansJednostkaOp {
        
        private BilansJednostkaOpAktywa _aktywa;
        
        private BilansJednostkaOpPasywa _pasywa;
        
        public BilansJednostkaOp() {
            this._pasywa = new BilansJednostkaOpPasywa();
            this._aktywa = new BilansJednostkaOpAktywa();
        }
        
        public BilansJednostkaOpAktywa Aktywa {
            get {
                return this._aktywa;
            }
            set {
                this._aktywa = value;
            }
        }
        
        public BilansJednostkaOpPasywa Pasywa {
            get {
                return this._pasywa;
            }
            set {
                this._pasywa = value;
            }
        }
    }
}
