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
    public partial class ZestZmianWKapitaleJednostkaInnaIA : TKwotyPozycji
    {
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_1 _iA_1;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_2 _iA_2;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_3 _iA_3;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_4 _iA_4;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_5 _iA_5;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_6;
        
        private ZestZmianWKapitaleJednostkaInnaIAIA_6 _iA_6;
        
        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_7;

        public ZestZmianWKapitaleJednostkaInnaIA()
        {
            this._pozycjaUszczegolawiajaca_7 = new List<TKwotyPozycjiSprawozdania>();
            this._iA_6 = new ZestZmianWKapitaleJednostkaInnaIAIA_6();
            this._pozycjaUszczegolawiajaca_6 = new List<TKwotyPozycjiSprawozdania>();
            this._iA_5 = new ZestZmianWKapitaleJednostkaInnaIAIA_5();
            this._pozycjaUszczegolawiajaca_5 = new List<TKwotyPozycjiSprawozdania>();
            this._iA_4 = new ZestZmianWKapitaleJednostkaInnaIAIA_4();
            this._pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
            this._iA_3 = new ZestZmianWKapitaleJednostkaInnaIAIA_3();
            this._pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            this._iA_2 = new ZestZmianWKapitaleJednostkaInnaIAIA_2();
            this._pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            this._iA_1 = new ZestZmianWKapitaleJednostkaInnaIAIA_1();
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
        public ZestZmianWKapitaleJednostkaInnaIAIA_1 IA_1
        {
            get
            {
                return _iA_1;
            }
            set
            {
                _iA_1 = value;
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
        public ZestZmianWKapitaleJednostkaInnaIAIA_2 IA_2
        {
            get {
                return _iA_2;
            }
            set {
                _iA_2 = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get {
                return _pozycjaUszczegolawiajaca_3;
            }
            set {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIAIA_3 IA_3
        {
            get {
                return _iA_3;
            }
            set {
                _iA_3 = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get {
                return _pozycjaUszczegolawiajaca_4;
            }
            set {
                _pozycjaUszczegolawiajaca_4 = value;
            }
        }

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIAIA_4 IA_4
        {
            get {
                return _iA_4;
            }
            set {
                _iA_4 = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get {
                return _pozycjaUszczegolawiajaca_5;
            }
            set {
                _pozycjaUszczegolawiajaca_5 = value;
            }
        }

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIAIA_5 IA_5
        {
            get {
                return _iA_5;
            }
            set {
                _iA_5 = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
        {
            get {
                return _pozycjaUszczegolawiajaca_6;
            }
            set {
                _pozycjaUszczegolawiajaca_6 = value;
            }
        }

        /// <remarks/>
        public ZestZmianWKapitaleJednostkaInnaIAIA_6 IA_6
        {
            get {
                return _iA_6;
            }
            set {
                _iA_6 = value;
            }
        }

        /// <remarks/>
        [XmlElement("PozycjaUszczegolawiajaca_7")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_7
        {
            get {
                return _pozycjaUszczegolawiajaca_7;
            }
            set {
                _pozycjaUszczegolawiajaca_7 = value;
            }
        }
    }

}
