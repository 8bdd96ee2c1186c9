namespace Lordaza.Schema1_2.JIT
{


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A : TKwotyPozycjiTys
    {

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> pozycjaUszczegolawiajaca_1Field;

        private TPozycjaSprawozdaniaTys aktywa_B_III_1_A_1Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> pozycjaUszczegolawiajaca_2Field;

        private TPozycjaSprawozdaniaTys aktywa_B_III_1_A_2Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> pozycjaUszczegolawiajaca_3Field;

        private TPozycjaSprawozdaniaTys aktywa_B_III_1_A_3Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> pozycjaUszczegolawiajaca_4Field;

        private TPozycjaSprawozdaniaTys aktywa_B_III_1_A_4Field;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> pozycjaUszczegolawiajaca_5Field;
        public BilansJednostkaInnaWTysAktywaAktywa_BAktywa_B_IIIAktywa_B_III_1Aktywa_B_III_1_A()
        {
            this.pozycjaUszczegolawiajaca_5Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this.aktywa_B_III_1_A_4Field = new TPozycjaSprawozdaniaTys();
            this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this.aktywa_B_III_1_A_3Field = new TPozycjaSprawozdaniaTys();
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this.aktywa_B_III_1_A_2Field = new TPozycjaSprawozdaniaTys();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this.aktywa_B_III_1_A_1Field = new TPozycjaSprawozdaniaTys();
            this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_1Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_1Field = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdaniaTys Aktywa_B_III_1_A_1
        {
            get
            {
                return this.aktywa_B_III_1_A_1Field;
            }
            set
            {
                this.aktywa_B_III_1_A_1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_2Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_2Field = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdaniaTys Aktywa_B_III_1_A_2
        {
            get
            {
                return this.aktywa_B_III_1_A_2Field;
            }
            set
            {
                this.aktywa_B_III_1_A_2Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_3Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_3Field = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdaniaTys Aktywa_B_III_1_A_3
        {
            get
            {
                return this.aktywa_B_III_1_A_3Field;
            }
            set
            {
                this.aktywa_B_III_1_A_3Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_4Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_4Field = value;
            }
        }

        /// <remarks/>
        public TPozycjaSprawozdaniaTys Aktywa_B_III_1_A_4
        {
            get
            {
                return this.aktywa_B_III_1_A_4Field;
            }
            set
            {
                this.aktywa_B_III_1_A_4Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
        {
            get
            {
                return this.pozycjaUszczegolawiajaca_5Field;
            }
            set
            {
                this.pozycjaUszczegolawiajaca_5Field = value;
            }
        }
    }
}
