namespace Lordaza.Schema1_2.JOP
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections.Generic;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2 : TKwotyPozycji
    {
        private List<TKwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_1;

        private BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A _Aktywa_B_II_2_A;

        private List<TKwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdania _Aktywa_B_II_2_B;

        private List<TKwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_3;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2()
        {
            this._PozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            this._Aktywa_B_II_2_B = new TPozycjaSprawozdania();
            this._PozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            this._Aktywa_B_II_2_A = new BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A();
            this._PozycjaUszczegolawiajaca_1 = new List<TKwotyPozycjiSprawozdania>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1
        {
            get { return this._PozycjaUszczegolawiajaca_1; }
            set { this._PozycjaUszczegolawiajaca_1 = value; }
        }

        /// <remarks/>
        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_IIAktywa_B_II_2Aktywa_B_II_2_A Aktywa_B_II_2_A
        {
            get { return this._Aktywa_B_II_2_A; }
            set { this._Aktywa_B_II_2_A = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this._PozycjaUszczegolawiajaca_2; }
            set { this._PozycjaUszczegolawiajaca_2 = value; }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_II_2_B
        {
            get { return this._Aktywa_B_II_2_B; }
            set { this._Aktywa_B_II_2_B = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this._PozycjaUszczegolawiajaca_3; }
            set { this._PozycjaUszczegolawiajaca_3 = value; }
        }
    }
}
