using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JMikro
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Uproszczony rachunek przepływów pieniężnych sporządzany metodą pośrednią:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaI" +
        "nnaStruktury")]
    public class RachPrzeplywowJednostkaInnaPrzeplywyPosrG : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private TPozycjaSprawozdania _g_1;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        public RachPrzeplywowJednostkaInnaPrzeplywyPosrG() {
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._g_1 = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <summary>
        /// Wierszy z zakresu od A. do F. Rachunku przepływów pieniężnych wraz z uszczegółowieniem zgodnie z art. 4 ust. 4a – przepływy pieniężne netto z działalności operacyjnej:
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

        public TPozycjaSprawozdania G_1 {
            get {
                return this._g_1;
            }
            set {
                this._g_1 = value;
            }
        }

        /// <summary>
        /// Z wierszy z zakresu od H. do V. Rachunku przepływów pieniężnych wraz z uszczegółowieniem zgodnie z art. 4a ust. 4 – przepływy pieniężne netto z działalności inwestycyjnej:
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
    }
}
