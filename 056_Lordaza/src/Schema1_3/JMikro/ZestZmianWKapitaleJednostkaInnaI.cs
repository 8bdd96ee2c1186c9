using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JMikro
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Grupa wierszy będących fragmentem grupy Uszczegółowienie "Pozostałe bieżące zmiany w kapitale rezerwowym z tytułu aktualizacji wyceny” :
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaI" +
        "nnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInnaI : TKwotyPozycji {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private TPozycjaSprawozdania _i_1;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private TPozycjaSprawozdania _i_2;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        public ZestZmianWKapitaleJednostkaInnaI() {
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._i_2 = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._i_1 = new TPozycjaSprawozdania();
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

        public TPozycjaSprawozdania I_1 {
            get {
                return this._i_1;
            }
            set {
                this._i_1 = value;
            }
        }

        /// <summary>
        /// Wiersz będący uszczegółowieniem w wierszu "Korekty z tytułu różnic kursowych netto dotyczących jednostek zagranicznych":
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

        public TPozycjaSprawozdania I_2 {
            get {
                return this._i_2;
            }
            set {
                this._i_2 = value;
            }
        }

        /// <summary>
        /// Grupa wierszy będących uszczegółowieniem uzupełniającym w grupie Uszczegółowienie "Pozostałe bieżące zmiany w kapitale rezerwowym z tytułu aktualizacji wyceny” :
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
