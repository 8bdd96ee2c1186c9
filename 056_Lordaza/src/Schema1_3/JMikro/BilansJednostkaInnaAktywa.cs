using System.Xml.Serialization;

namespace Lordaza.Schema1_3.JMikro
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
    [XmlType(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class BilansJednostkaInnaAktywa : TKwotyPozycji
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private BilansJednostkaInnaAktywaAktywa_A _aktywa_A;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private BilansJednostkaInnaAktywaAktywa_B _aktywa_B;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        private TPozycjaSprawozdania _aktywa_C;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;

        private TPozycjaSprawozdania _aktywa_D;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;

        public BilansJednostkaInnaAktywa()
        {
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._aktywa_D = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._aktywa_C = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._aktywa_B = new BilansJednostkaInnaAktywaAktywa_B();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._aktywa_A = new BilansJednostkaInnaAktywaAktywa_A();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List <TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this._pozycjaUszczegolawiajaca_1;
            }
            set
            {
                this._pozycjaUszczegolawiajaca_1 = value;
            }
        }

        public BilansJednostkaInnaAktywaAktywa_A Aktywa_A
        {
            get
            {
                return this._aktywa_A;
            }
            set
            {
                this._aktywa_A = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List <TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this._pozycjaUszczegolawiajaca_2;
            }
            set
            {
                this._pozycjaUszczegolawiajaca_2 = value;
            }
        }

        public BilansJednostkaInnaAktywaAktywa_B Aktywa_B
        {
            get
            {
                return this._aktywa_B;
            }
            set
            {
                this._aktywa_B = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List <TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this._pozycjaUszczegolawiajaca_3;
            }
            set
            {
                this._pozycjaUszczegolawiajaca_3 = value;
            }
        }

        public TPozycjaSprawozdania Aktywa_C
        {
            get
            {
                return this._aktywa_C;
            }
            set
            {
                this._aktywa_C = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List <TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this._pozycjaUszczegolawiajaca_4;
            }
            set
            {
                this._pozycjaUszczegolawiajaca_4 = value;
            }
        }

        public TPozycjaSprawozdania Aktywa_D
        {
            get
            {
                return this._aktywa_D;
            }
            set
            {
                this._aktywa_D = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List <TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get
            {
                return this._pozycjaUszczegolawiajaca_5;
            }
            set
            {
                this._pozycjaUszczegolawiajaca_5 = value;
            }
        }
    }
}
