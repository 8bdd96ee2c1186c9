namespace Lordaza.Schema1_2.JIT
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_I : TKwotyPozycjiTys
    {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _b_I_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdaniaTys _b_I_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3 _b_I_3;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdaniaTys _b_I_4;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_I()
        {
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_4 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_3 = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_2 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_1 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_I_1
        {
            get
            {
                return this._b_I_1;
            }
            set
            {
                this._b_I_1 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_I_2
        {
            get
            {
                return this._b_I_2;
            }
            set
            {
                this._b_I_2 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3 B_I_3
        {
            get
            {
                return this._b_I_3;
            }
            set
            {
                this._b_I_3 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_I_4
        {
            get
            {
                return this._b_I_4;
            }
            set
            {
                this._b_I_4 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, 
        Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/201" +
        "8/07/09/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3 : TKwotyPozycjiTys
    {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _b_I_3_A;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3B_I_3_B _b_I_3_B;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3()
        {
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_3_B = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3B_I_3_B();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_3_A = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_I_3_A
        {
            get
            {
                return this._b_I_3_A;
            }
            set
            {
                this._b_I_3_A = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3B_I_3_B B_I_3_B
        {
            get
            {
                return this._b_I_3_B;
            }
            set
            {
                this._b_I_3_B = value;
            }
        }
        
        /// <remarks/>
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, 
        Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/201" +
        "8/07/09/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3B_I_3_B : TKwotyPozycjiTys
    {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _b_I_3_B_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdaniaTys _b_I_3_B_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdaniaTys _b_I_3_B_3;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdaniaTys _b_I_3_B_4;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
        
        private TPozycjaSprawozdaniaTys _b_I_3_B_5;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_6;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IB_I_3B_I_3_B()
        {
            this._pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_3_B_5 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_3_B_4 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_3_B_3 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_3_B_2 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_I_3_B_1 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_I_3_B_1
        {
            get
            {
                return this._b_I_3_B_1;
            }
            set
            {
                this._b_I_3_B_1 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_I_3_B_2
        {
            get
            {
                return this._b_I_3_B_2;
            }
            set
            {
                this._b_I_3_B_2 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_I_3_B_3
        {
            get
            {
                return this._b_I_3_B_3;
            }
            set
            {
                this._b_I_3_B_3 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_I_3_B_4
        {
            get
            {
                return this._b_I_3_B_4;
            }
            set
            {
                this._b_I_3_B_4 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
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
        public TPozycjaSprawozdaniaTys B_I_3_B_5
        {
            get
            {
                return this._b_I_3_B_5;
            }
            set
            {
                this._b_I_3_B_5 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_6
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_II : TKwotyPozycjiTys
    {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _b_II_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdaniaTys _b_II_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3 _b_II_3;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdaniaTys _b_II_4;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_II()
        {
            this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_II_4 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_II_3 = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_II_2 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_II_1 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_II_1
        {
            get
            {
                return this._b_II_1;
            }
            set
            {
                this._b_II_1 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_II_2
        {
            get
            {
                return this._b_II_2;
            }
            set
            {
                this._b_II_2 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3 B_II_3
        {
            get
            {
                return this._b_II_3;
            }
            set
            {
                this._b_II_3 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_II_4
        {
            get
            {
                return this._b_II_4;
            }
            set
            {
                this._b_II_4 = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, 
        Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/201" +
        "8/07/09/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3 : TKwotyPozycjiTys
    {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _b_II_3_A;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3B_II_3_B _b_II_3_B;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3()
        {
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_II_3_B = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3B_II_3_B();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_II_3_A = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_II_3_A
        {
            get
            {
                return this._b_II_3_A;
            }
            set
            {
                this._b_II_3_A = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3B_II_3_B B_II_3_B
        {
            get
            {
                return this._b_II_3_B;
            }
            set
            {
                this._b_II_3_B = value;
            }
        }
        
        /// <remarks/>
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, 
        Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/201" +
        "8/07/09/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3B_II_3_B : TKwotyPozycjiTys
    {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _b_II_3_B_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private TPozycjaSprawozdaniaTys _b_II_3_B_2;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpBB_IIB_II_3B_II_3_B()
        {
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_II_3_B_2 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._b_II_3_B_1 = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_II_3_B_1
        {
            get
            {
                return this._b_II_3_B_1;
            }
            set
            {
                this._b_II_3_B_1 = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys B_II_3_B_2
        {
            get
            {
                return this._b_II_3_B_2;
            }
            set
            {
                this._b_II_3_B_2 = value;
            }
        }
        
        /// <remarks/>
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Je" +
        "dnostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpC
    {
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpCC_I _c_I;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpCC_II _c_II;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdaniaTys _c_III;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpC()
        {
            this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._c_III = new TPozycjaSprawozdaniaTys();
            this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._c_II = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpCC_II();
            this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            this._c_I = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpCC_I();
            this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpCC_I C_I
        {
            get
            {
                return this._c_I;
            }
            set
            {
                this._c_I = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpCC_II C_II
        {
            get
            {
                return this._c_II;
            }
            set
            {
                this._c_II = value;
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public TPozycjaSprawozdaniaTys C_III
        {
            get
            {
                return this._c_III;
            }
            set
            {
                this._c_III = value;
            }
        }
        
        /// <remarks/>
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
