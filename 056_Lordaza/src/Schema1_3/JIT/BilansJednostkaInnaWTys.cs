namespace Lordaza.Schema1_3.JIT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/Jedno" +
        "stkaInnaStruktury")]
    public partial class BilansJednostkaInnaWTys {
        
        private BilansJednostkaInnaWTysAktywa _aktywa;
        
        private BilansJednostkaInnaWTysPasywa _pasywa;
        
        public BilansJednostkaInnaWTys() {
            this._pasywa = new BilansJednostkaInnaWTysPasywa();
            this._aktywa = new BilansJednostkaInnaWTysAktywa();
        }
        
        public BilansJednostkaInnaWTysAktywa Aktywa {
            get {
                return this._aktywa;
            }
            set {
                this._aktywa = value;
            }
        }
        
        public BilansJednostkaInnaWTysPasywa Pasywa {
            get {
                return this._pasywa;
            }
            set {
                this._pasywa = value;
            }
        }
    }
}
