using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Lordaza.Schema1_2.JIT {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jednos" +
        "tkaInnaStruktury")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_A : TKwotyPozycjiTys {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _aktywa_A_IV_3_A_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdaniaTys _aktywa_A_IV_3_A_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdaniaTys _aktywa_A_IV_3_A_3;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdaniaTys _aktywa_A_IV_3_A_4;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
        
        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_A() {
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._aktywa_A_IV_3_A_4 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._aktywa_A_IV_3_A_3 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._aktywa_A_IV_3_A_2 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._aktywa_A_IV_3_A_1 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys Aktywa_A_IV_3_A_1 {
            get {
                return this._aktywa_A_IV_3_A_1;
            }
            set {
                this._aktywa_A_IV_3_A_1 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys Aktywa_A_IV_3_A_2 {
            get {
                return this._aktywa_A_IV_3_A_2;
            }
            set {
                this._aktywa_A_IV_3_A_2 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3;
            }
            set {
                this._pozycjaUszczegolawiajaca_3 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys Aktywa_A_IV_3_A_3 {
            get {
                return this._aktywa_A_IV_3_A_3;
            }
            set {
                this._aktywa_A_IV_3_A_3 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4 {
            get {
                return this._pozycjaUszczegolawiajaca_4;
            }
            set {
                this._pozycjaUszczegolawiajaca_4 = value;
            }
        }
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys Aktywa_A_IV_3_A_4 {
            get {
                return this._aktywa_A_IV_3_A_4;
            }
            set {
                this._aktywa_A_IV_3_A_4 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5 {
            get {
                return this._pozycjaUszczegolawiajaca_5;
            }
            set {
                this._pozycjaUszczegolawiajaca_5 = value;
            }
        }
    }
}
