using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Lordaza.Schema1_2.JOP
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
        "ostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1 : TKwotyPozycji
    {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_A _iA_2_1_A;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_B _iA_2_1_B;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        public ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1()
        {
            this._pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            this._iA_2_1_B = new ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_B();
            this._pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            this._iA_2_1_A = new ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_A();
            this._pozycjaUszczegolawiajaca_1 = new List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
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

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_A IA_2_1_A
        {
            get
            {
                return this._iA_2_1_A;
            }
            set
            {
                this._iA_2_1_A = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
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

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIAIA_2IA_2_1IA_2_1_B IA_2_1_B
        {
            get
            {
                return this._iA_2_1_B;
            }
            set
            {
                this._iA_2_1_B = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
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
    }

}
