namespace Lordaza.Schema1_3.JOP {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/0" +
        "1/JednostkaInnaStruktury")]
    public partial class BilansJednostkaInna {
        
        private BilansJednostkaInnaAktywa _aktywa;
        
        private BilansJednostkaInnaPasywa _pasywa;
        
        public BilansJednostkaInna() {
            this._pasywa = new BilansJednostkaInnaPasywa();
            this._aktywa = new BilansJednostkaInnaAktywa();
        }
        
        /// <remarks/>
        public BilansJednostkaInnaAktywa Aktywa {
            get {
                return this._aktywa;
            }
            set {
                this._aktywa = value;
            }
        }
        
        /// <remarks/>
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
