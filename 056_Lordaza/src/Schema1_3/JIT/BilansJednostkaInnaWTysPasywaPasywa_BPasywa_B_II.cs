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
    public class BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_II : TKwotyPozycjiTys
    {

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;

        private TPozycjaSprawozdaniaTys _pasywa_B_II_1;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;

        private TPozycjaSprawozdaniaTys _pasywa_B_II_2;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;

        private BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 _pasywa_B_II_3;

        private List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;

        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_II()
        {
            this._pozycjaUszczegolawiajaca_4 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_II_3 = new BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIPasywa_B_II_3();
            this._pozycjaUszczegolawiajaca_3 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_II_2 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new List<TKwotyPozycjiSprawozdaniaTys>();
            this._pasywa_B_II_1 = new TPozycjaSprawozdaniaTys();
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
        public TPozycjaSprawozdaniaTys Pasywa_B_II_1
        {
            get
            {
                return this._pasywa_B_II_1;
            }
            set
            {
                this._pasywa_B_II_1 = value;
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
        public TPozycjaSprawozdaniaTys Pasywa_B_II_2
        {
            get
            {
                return this._pasywa_B_II_2;
            }
            set
            {
                this._pasywa_B_II_2 = value;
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
        public BilansJednostkaInnaWTysPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 Pasywa_B_II_3
        {
            get
            {
                return this._pasywa_B_II_3;
            }
            set
            {
                this._pasywa_B_II_3 = value;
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
    }
}
