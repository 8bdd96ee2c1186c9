namespace Lordaza.Schema1_2.JOP {
    using System.Xml.Serialization;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jed" +
        "nostkaInnaStruktury")]
    public class RZiSJednostkaInnaRZiSKalkJ : TKwotyPozycji
    {

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private RZiSJednostkaInnaRZiSKalkJJ_I _j_I;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private RZiSJednostkaInnaRZiSKalkJJ_II _j_II;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        private RZiSJednostkaInnaRZiSKalkJJ_III _j_III;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;

        private TPozycjaSprawozdania _j_IV;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;

        private TPozycjaSprawozdania _j_V;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_6;

        public RZiSJednostkaInnaRZiSKalkJ()
        {
            this._pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._j_V = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._j_IV = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._j_III = new RZiSJednostkaInnaRZiSKalkJJ_III();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._j_II = new RZiSJednostkaInnaRZiSKalkJJ_II();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._j_I = new RZiSJednostkaInnaRZiSKalkJJ_I();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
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
        
        public RZiSJednostkaInnaRZiSKalkJJ_I J_I
        {
            get
            {
                return this._j_I;
            }
            set
            {
                this._j_I = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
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
        
        public RZiSJednostkaInnaRZiSKalkJJ_II J_II
        {
            get
            {
                return this._j_II;
            }
            set
            {
                this._j_II = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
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
        
        public RZiSJednostkaInnaRZiSKalkJJ_III J_III
        {
            get
            {
                return this._j_III;
            }
            set
            {
                this._j_III = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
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
        
        public TPozycjaSprawozdania J_IV
        {
            get
            {
                return this._j_IV;
            }
            set
            {
                this._j_IV = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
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
        
        public TPozycjaSprawozdania J_V
        {
            get
            {
                return this._j_V;
            }
            set
            {
                this._j_V = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
        {
            get
            {
                return this._pozycjaUszczegolawiajaca_6;
            }
            set
            {
                this._pozycjaUszczegolawiajaca_6 = value;
            }
        }
    }
}
