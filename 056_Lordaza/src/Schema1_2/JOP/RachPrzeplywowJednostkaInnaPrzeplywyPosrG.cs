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
    public partial class RachPrzeplywowJednostkaInnaPrzeplywyPosrG : TKwotyPozycji
    {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdania _g_1;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        public RachPrzeplywowJednostkaInnaPrzeplywyPosrG()
        {
            this._pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            this._g_1 = new TPozycjaSprawozdania();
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
        public TPozycjaSprawozdania G_1
        {
            get
            {
                return _g_1;
            }
            set
            {
                _g_1 = value;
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
    }

}
