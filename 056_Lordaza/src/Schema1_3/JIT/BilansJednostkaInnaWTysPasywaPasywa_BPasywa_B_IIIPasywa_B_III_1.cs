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
    public class BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 : TKwotyPozycjiTys
    {

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;

        private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A _pasywa_B_III_1_A;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdaniaTys _pasywa_B_III_1_B;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;

        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1()
        {
            this._pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_III_1_B = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_III_1_A = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A();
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
        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A Pasywa_B_III_1_A
        {
            get
            {
                return this._pasywa_B_III_1_A;
            }
            set
            {
                this._pasywa_B_III_1_A = value;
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
        public TPozycjaSprawozdaniaTys Pasywa_B_III_1_B
        {
            get
            {
                return this._pasywa_B_III_1_B;
            }
            set
            {
                this._pasywa_B_III_1_B = value;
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
