namespace Lordaza.Schema1_3.JM {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/" +
        "JednostkaInnaStruktury")]
    public partial class BilansJednostkaInna {
        
        private BilansJednostkaInnaAktywa _aktywa;
        
        private BilansJednostkaInnaPasywa _pasywa;
        
        public BilansJednostkaInna() {
            this._pasywa = new BilansJednostkaInnaPasywa();
            this._aktywa = new BilansJednostkaInnaAktywa();
        }
        
        public BilansJednostkaInnaAktywa Aktywa {
            get {
                return this._aktywa;
            }
            set {
                this._aktywa = value;
            }
        }
        
        public BilansJednostkaInnaPasywa Pasywa {
            get {
                return this._pasywa;
            }
            set {
                this._pasywa = value;
            }
        }
    }
}
