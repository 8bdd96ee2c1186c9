namespace Lordaza.Schema1_2.JIT
{


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09" +
        "/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaWTysPasywa : TKwotyPozycjiTys
    {

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> pozycjaUszczegolawiajaca_1Field;

        private BilansJednostkaInnaWTysPasywaPasywa_A pasywa_AField;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> pozycjaUszczegolawiajaca_2Field;

        private BilansJednostkaInnaWTysPasywaPasywa_B pasywa_BField;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> pozycjaUszczegolawiajaca_3Field;
        public BilansJednostkaInnaWTysPasywa()
        {
            this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this.pasywa_BField = new BilansJednostkaInnaWTysPasywaPasywa_B();
            this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this.pasywa_AField = new BilansJednostkaInnaWTysPasywaPasywa_A();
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
        public BilansJednostkaInnaWTysPasywaPasywa_A Pasywa_A
        {
            get
            {
                return this.pasywa_AField;
            }
            set
            {
                this.pasywa_AField = value;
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
        public BilansJednostkaInnaWTysPasywaPasywa_B Pasywa_B
        {
            get
            {
                return this.pasywa_BField;
            }
            set
            {
                this.pasywa_BField = value;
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
    }
}
