namespace Lordaza.Schema1_2.JOP {
    using System.Xml.Serialization;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jed" +
        "nostkaInnaStruktury")]
    public class RZiSJednostkaInnaRZiSKalkH : TKwotyPozycji
    {

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdania _h_I;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdania _h_II;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        private TPozycjaSprawozdania _h_III;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;

        public RZiSJednostkaInnaRZiSKalkH()
        {
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._h_III = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._h_II = new TPozycjaSprawozdania();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._h_I = new TPozycjaSprawozdania();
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
        
        public TPozycjaSprawozdania H_I
        {
            get
            {
                return this._h_I;
            }
            set
            {
                this._h_I = value;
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
        
        public TPozycjaSprawozdania H_II
        {
            get
            {
                return this._h_II;
            }
            set
            {
                this._h_II = value;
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
        
        public TPozycjaSprawozdania H_III
        {
            get
            {
                return this._h_III;
            }
            set
            {
                this._h_III = value;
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
    }
}
