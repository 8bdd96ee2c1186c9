namespace Lordaza.Schema1_2.JOP {
    using System.Xml.Serialization;
    using System.Collections.Generic;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jed" +
        "nostkaInnaStruktury")]
    public class RZiSJednostkaInnaRZiSKalkJJ_I : TKwotyPozycji
    {

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;

        private RZiSJednostkaInnaRZiSKalkJJ_IJ_I_A _j_I_A;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;

        private RZiSJednostkaInnaRZiSKalkJJ_IJ_I_B _j_I_B;

        private List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

        public RZiSJednostkaInnaRZiSKalkJJ_I()
        {
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._j_I_B = new RZiSJednostkaInnaRZiSKalkJJ_IJ_I_B();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
            this._j_I_A = new RZiSJednostkaInnaRZiSKalkJJ_IJ_I_A();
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
        
        public RZiSJednostkaInnaRZiSKalkJJ_IJ_I_A J_I_A
        {
            get
            {
                return this._j_I_A;
            }
            set
            {
                this._j_I_A = value;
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
        
        public RZiSJednostkaInnaRZiSKalkJJ_IJ_I_B J_I_B
        {
            get
            {
                return this._j_I_B;
            }
            set
            {
                this._j_I_B = value;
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
    }
}
