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
    public class BilansJednostkaInnaAktywaAktywa_BAktywa_B_I : TKwotyPozycji
    {
        private List<TKwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdania _Aktywa_B_I_1;

        private List<TKwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdania _Aktywa_B_I_2;

        private List<TKwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_3;

        private TPozycjaSprawozdania _Aktywa_B_I_3;

        private List<TKwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_4;

        private TPozycjaSprawozdania _Aktywa_B_I_4;

        private List<TKwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_5;

        private TPozycjaSprawozdania _Aktywa_B_I_5;

        private List<TKwotyPozycjiSprawozdania> _PozycjaUszczegolawiajaca_6;

        public BilansJednostkaInnaAktywaAktywa_BAktywa_B_I()
        {
            this._PozycjaUszczegolawiajaca_6 = new List<TKwotyPozycjiSprawozdania>();
            this._Aktywa_B_I_5 = new TPozycjaSprawozdania();
            this._PozycjaUszczegolawiajaca_5 = new List<TKwotyPozycjiSprawozdania>();
            this._Aktywa_B_I_4 = new TPozycjaSprawozdania();
            this._PozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdania>();
            this._Aktywa_B_I_3 = new TPozycjaSprawozdania();
            this._PozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdania>();
            this._Aktywa_B_I_2 = new TPozycjaSprawozdania();
            this._PozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdania>();
            this._Aktywa_B_I_1 = new TPozycjaSprawozdania();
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
        public TPozycjaSprawozdania Aktywa_B_I_1
        {
            get { return this._Aktywa_B_I_1; }
            set { this._Aktywa_B_I_1 = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2
        {
            get { return this._PozycjaUszczegolawiajaca_2; }
            set { this._PozycjaUszczegolawiajaca_2 = value; }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_I_2
        {
            get { return this._Aktywa_B_I_2; }
            set { this._Aktywa_B_I_2 = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3
        {
            get { return this._PozycjaUszczegolawiajaca_3; }
            set { this._PozycjaUszczegolawiajaca_3 = value; }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_I_3
        {
            get { return this._Aktywa_B_I_3; }
            set { this._Aktywa_B_I_3 = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4
        {
            get { return this._PozycjaUszczegolawiajaca_4; }
            set { this._PozycjaUszczegolawiajaca_4 = value; }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_I_4
        {
            get { return this._Aktywa_B_I_4; }
            set { this._Aktywa_B_I_4 = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5
        {
            get { return this._PozycjaUszczegolawiajaca_5; }
            set { this._PozycjaUszczegolawiajaca_5 = value; }
        }

        /// <remarks/>
        public TPozycjaSprawozdania Aktywa_B_I_5
        {
            get { return this._Aktywa_B_I_5; }
            set { this._Aktywa_B_I_5 = value; }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6
        {
            get { return this._PozycjaUszczegolawiajaca_6; }
            set { this._PozycjaUszczegolawiajaca_6 = value; }
        }
    }
}
