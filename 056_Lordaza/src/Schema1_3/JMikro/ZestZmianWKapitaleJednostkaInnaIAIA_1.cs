using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JMikro
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Wiersze szczególowo uszczegóławiające wiersz IA:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaI" +
        "nnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInnaIAIA_1 : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1 _iA_1_1;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private TPozycjaSprawozdania _iA_1_2;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        public ZestZmianWKapitaleJednostkaInnaIAIA_1() {
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._iA_1_2 = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._iA_1_1 = new ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1();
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

        public ZestZmianWKapitaleJednostkaInnaIAIA_1IA_1_1 IA_1_1 {
            get {
                return this._iA_1_1;
            }
            set {
                this._iA_1_1 = value;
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

        public TPozycjaSprawozdania IA_1_2 {
            get {
                return this._iA_1_2;
            }
            set {
                this._iA_1_2 = value;
            }
        }

        /// <summary>
        /// Wiersze o charakterze uzupełniającym:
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
    }
}
