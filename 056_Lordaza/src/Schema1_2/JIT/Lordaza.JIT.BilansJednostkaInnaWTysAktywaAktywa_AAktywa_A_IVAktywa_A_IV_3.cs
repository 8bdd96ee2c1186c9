namespace Lordaza.Schema1_2.JIT
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
        "ednostkaInnaStruktury")]
    public class BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3 : TKwotyPozycjiTys
    {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_A _aktywa_A_IV_3_A;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_B _aktywa_A_IV_3_B;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_C _aktywa_A_IV_3_C;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3()
        {
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._aktywa_A_IV_3_C = new BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_C();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._aktywa_A_IV_3_B = new BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_B();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._aktywa_A_IV_3_A = new BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_A();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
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
        
        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_A Aktywa_A_IV_3_A
        {
            get
            {
                return this._aktywa_A_IV_3_A;
            }
            set
            {
                this._aktywa_A_IV_3_A = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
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
        
        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_B Aktywa_A_IV_3_B
        {
            get
            {
                return this._aktywa_A_IV_3_B;
            }
            set
            {
                this._aktywa_A_IV_3_B = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3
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
        
        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IVAktywa_A_IV_3Aktywa_A_IV_3_C Aktywa_A_IV_3_C
        {
            get
            {
                return this._aktywa_A_IV_3_C;
            }
            set
            {
                this._aktywa_A_IV_3_C = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4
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
