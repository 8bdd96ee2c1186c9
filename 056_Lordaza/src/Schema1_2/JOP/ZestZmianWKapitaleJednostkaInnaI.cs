using System.Collections.Generic;
using System.Xml.Serialization;

namespace Lordaza.Schema1_2.JOP
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
        "ostkaInnaStruktury")]
    public partial class ZestZmianWKapitaleJednostkaInnaI : TKwotyPozycji
    {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _i_1;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdania _i_2;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        public ZestZmianWKapitaleJednostkaInnaI()
        {
            this._pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            this._i_2 = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            this._i_1 = new TPozycjaSprawozdania();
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
        public TPozycjaSprawozdania I_1
        {
            get
            {
                return _i_1;
            }
            set
            {
                _i_1 = value;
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
        public TPozycjaSprawozdania I_2
        {
            get
            {
                return _i_2;
            }
            set
            {
                _i_2 = value;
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
    }

}
