using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Lordaza.Schema1_3.JIT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A : TKwotyPozycjiTys
    {

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdaniaTys _pasywa_B_III_1_A_1;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdaniaTys _pasywa_B_III_1_A_2;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;

        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A()
        {
            this._pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_III_1_A_2 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_III_1_A_1 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_1 = new List<TKwotyPozycjiSprawozdaniaTys>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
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
        public TPozycjaSprawozdaniaTys Pasywa_B_III_1_A_1
        {
            get
            {
                return this._pasywa_B_III_1_A_1;
            }
            set
            {
                this._pasywa_B_III_1_A_1 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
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
        public TPozycjaSprawozdaniaTys Pasywa_B_III_1_A_2
        {
            get
            {
                return this._pasywa_B_III_1_A_2;
            }
            set
            {
                this._pasywa_B_III_1_A_2 = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3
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
