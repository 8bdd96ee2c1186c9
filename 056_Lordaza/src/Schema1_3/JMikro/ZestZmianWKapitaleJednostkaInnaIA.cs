using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JMikro
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Grupa wierszy będących uszczegółowieniem uzupełniającym w grupie Uszczegółowienie "Pozostałe bieżące zmiany w kapitale rezerwowym z tytułu aktualizacji wyceny” :
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaI" +
        "nnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInnaIA : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private ZestZmianWKapitaleJednostkaInnaIAIA_1 _iA_1;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private ZestZmianWKapitaleJednostkaInnaIAIA_2 _iA_2;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        private ZestZmianWKapitaleJednostkaInnaIAIA_3 _iA_3;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        private ZestZmianWKapitaleJednostkaInnaIAIA_4 _iA_4;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        private ZestZmianWKapitaleJednostkaInnaIAIA_5 _iA_5;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_6;
        private ZestZmianWKapitaleJednostkaInnaIAIA_6 _iA_6;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_7;

        public ZestZmianWKapitaleJednostkaInnaIA() {
            this._pozycjaUszczegolawiajaca_7 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._iA_6 = new ZestZmianWKapitaleJednostkaInnaIAIA_6();
            this._pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._iA_5 = new ZestZmianWKapitaleJednostkaInnaIAIA_5();
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._iA_4 = new ZestZmianWKapitaleJednostkaInnaIAIA_4();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._iA_3 = new ZestZmianWKapitaleJednostkaInnaIAIA_3();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._iA_2 = new ZestZmianWKapitaleJednostkaInnaIAIA_2();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._iA_1 = new ZestZmianWKapitaleJednostkaInnaIAIA_1();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <summary>
        /// Wiersze odpowiedniio szczegulawiajace:
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
            get {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }

        public ZestZmianWKapitaleJednostkaInnaIAIA_1 IA_1 {
            get {
                return this._iA_1;
            }
            set {
                this._iA_1 = value;
            }
        }

        /// <summary>
        /// Wiersze odpowiedniio szczegulawiajace:
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
            get {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }

        public ZestZmianWKapitaleJednostkaInnaIAIA_2 IA_2 {
            get {
                return this._iA_2;
            }
            set {
                this._iA_2 = value;
            }
        }

        /// <summary>
        /// Wiersze odpowiedniio szczegulawiajace:
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
            get {
                return this._pozycjaUszczegolawiajaca_3;
            }
            set {
                this._pozycjaUszczegolawiajaca_3 = value;
            }
        }

        public ZestZmianWKapitaleJednostkaInnaIAIA_3 IA_3 {
            get {
                return this._iA_3;
            }
            set {
                this._iA_3 = value;
            }
        }

        /// <summary>
        /// Wiersze odpowiedniio szczegulawiajace:
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
            get {
                return this._pozycjaUszczegolawiajaca_4;
            }
            set {
                this._pozycjaUszczegolawiajaca_4 = value;
            }
        }

        public ZestZmianWKapitaleJednostkaInnaIAIA_4 IA_4 {
            get {
                return this._iA_4;
            }
            set {
                this._iA_4 = value;
            }
        }

        /// <summary>
        /// Wiersze odpowiedniio szczegulawiajace:
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
            get {
                return this._pozycjaUszczegolawiajaca_5;
            }
            set {
                this._pozycjaUszczegolawiajaca_5 = value;
            }
        }

        public ZestZmianWKapitaleJednostkaInnaIAIA_5 IA_5 {
            get {
                return this._iA_5;
            }
            set {
                this._iA_5 = value;
            }
        }

        /// <summary>
        /// Wiersze odpowiedniio szczegulawiajace:
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
            get {
                return this._pozycjaUszczegolawiajaca_6;
            }
            set {
                this._pozycjaUszczegolawiajaca_6 = value;
            }
        }

        public ZestZmianWKapitaleJednostkaInnaIAIA_6 IA_6 {
            get {
                return this._iA_6;
            }
            set {
                this._iA_6 = value;
            }
        }

        /// <summary>
        /// Wiersze o charakterze uzupełniającym:
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7 {
            get {
                return this._pozycjaUszczegolawiajaca_7;
            }
            set {
                this._pozycjaUszczegolawiajaca_7 = value;
            }
        }
    }
}
