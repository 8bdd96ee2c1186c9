using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lordaza.Schema1_2.JOP
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
        "ostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInna
    {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private ZestZmianWKapitaleJednostkaInnaI _i;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private ZestZmianWKapitaleJednostkaInnaIA _ia;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdania _ii;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdania _iII;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;

        public ZestZmianWKapitaleJednostkaInna()
        {
            this._pozycjaUszczegolawiajaca_5 = new List<TKwotyPozycjiSprawozdania>();
            this._iII = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
            this._ii = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            this._ia = new ZestZmianWKapitaleJednostkaInnaIA();
            this._pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            this._i = new ZestZmianWKapitaleJednostkaInnaI();
            this._pozycjaUszczegolawiajaca_1 = new List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaI I
        {
            get
            {
                return _i;
            }
            set
            {
                _i = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIA IA
        {
            get
            {
                return _ia;
            }
            set
            {
                _ia = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return _pozycjaUszczegolawiajaca_3;
            }
            set
            {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania II
        {
            get
            {
                return _ii;
            }
            set
            {
                _ii = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return _pozycjaUszczegolawiajaca_4;
            }
            set
            {
                _pozycjaUszczegolawiajaca_4 = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdania III
        {
            get
            {
                return _iII;
            }
            set
            {
                _iII = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get
            {
                return _pozycjaUszczegolawiajaca_5;
            }
            set
            {
                _pozycjaUszczegolawiajaca_5 = value;
            }
        }
    }

}
