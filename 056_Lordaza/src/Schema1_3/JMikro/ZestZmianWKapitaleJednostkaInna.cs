using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JMikro
{
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Wiersz zawierający zestawienie zmian w kapitale rezerwowym (funduszu) z aktualizacji wyceny wszystkich aktywów i pasywów ze sporządzenia tego zestawienia łącznie w jednej wartości zgodnie z art. 45 ust. 2a:
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaI" +
        "nnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInna {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        private ZestZmianWKapitaleJednostkaInnaI _i;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        private ZestZmianWKapitaleJednostkaInnaIA _ia;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        private TPozycjaSprawozdania _ii;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        private TPozycjaSprawozdania _iII;
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;

        public ZestZmianWKapitaleJednostkaInna() {
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._iII = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._ii = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._ia = new ZestZmianWKapitaleJednostkaInnaIA();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._i = new ZestZmianWKapitaleJednostkaInnaI();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        /// <summary>
        /// Grupa wierszy będących fragmentem grupy Uszczegółowienie "Pozostałe bieżące zmiany w kapitale rezerwowym z tytułu aktualizacji wyceny” :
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

        public ZestZmianWKapitaleJednostkaInnaI I {
            get {
                return this._i;
            }
            set {
                this._i = value;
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

        public ZestZmianWKapitaleJednostkaInnaIA IA {
            get {
                return this._ia;
            }
            set {
                this._ia = value;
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

        public TPozycjaSprawozdania II {
            get {
                return this._ii;
            }
            set {
                this._ii = value;
            }
        }

        /// <summary>
        /// Grupa wierszy będących fragmentem grupy Uszczegółowienie „Pozostałe bieżące zmiany w pozostałych kapitałach”:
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

        public TPozycjaSprawozdania III {
            get {
                return this._iII;
            }
            set {
                this._iII = value;
            }
        }

        /// <summary>
        /// Wiersze uzupełniające grupę wierszy Uszczegółowienie "zmiana stanu netto pozostałych kapitałów":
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
    }
}
