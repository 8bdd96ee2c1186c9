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
    public class BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 : TKwotyPozycjiTys
    {

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdaniaTys _pasywa_B_II_3_A;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdaniaTys _pasywa_B_II_3_B;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;

        private TPozycjaSprawozdaniaTys _pasywa_B_II_3_C;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;

        private TPozycjaSprawozdaniaTys _pasywa_B_II_3_D;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;

        private TPozycjaSprawozdaniaTys _pasywa_B_II_3_E;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_6;

        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIPasywa_B_II_3()
        {
            this._pozycjaUszczegolawiajaca_6 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_II_3_E = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_5 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_II_3_D = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_II_3_C = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_II_3_B = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_II_3_A = new TPozycjaSprawozdaniaTys();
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
        public TPozycjaSprawozdaniaTys Pasywa_B_II_3_A
        {
            get
            {
                return this._pasywa_B_II_3_A;
            }
            set
            {
                this._pasywa_B_II_3_A = value;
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
        public TPozycjaSprawozdaniaTys Pasywa_B_II_3_B
        {
            get
            {
                return this._pasywa_B_II_3_B;
            }
            set
            {
                this._pasywa_B_II_3_B = value;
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

        /// <remarks/>
        public TPozycjaSprawozdaniaTys Pasywa_B_II_3_C
        {
            get
            {
                return this._pasywa_B_II_3_C;
            }
            set
            {
                this._pasywa_B_II_3_C = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4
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

        /// <remarks/>
        public TPozycjaSprawozdaniaTys Pasywa_B_II_3_D
        {
            get
            {
                return this._pasywa_B_II_3_D;
            }
            set
            {
                this._pasywa_B_II_3_D = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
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

        /// <remarks/>
        public TPozycjaSprawozdaniaTys Pasywa_B_II_3_E
        {
            get
            {
                return this._pasywa_B_II_3_E;
            }
            set
            {
                this._pasywa_B_II_3_E = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_6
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
