namespace Lordaza.Schema1_2.JIT
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaWTysRZiSPorGG_IG_I_A : TKwotyPozycjiTys
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _g_I_A_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        public RZiSJednostkaInnaWTysRZiSPorGG_IG_I_A()
        {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _g_I_A_1 = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys G_I_A_1
        {
            get
            {
                return _g_I_A_1;
            }
            set
            {
                _g_I_A_1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaWTysRZiSPorGG_IG_I_B : TKwotyPozycjiTys
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _g_I_B_1;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        public RZiSJednostkaInnaWTysRZiSPorGG_IG_I_B()
        {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _g_I_B_1 = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys G_I_B_1
        {
            get
            {
                return _g_I_B_1;
            }
            set
            {
                _g_I_B_1 = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaWTysRZiSPorGG_II : TKwotyPozycjiTys
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _g_II_J;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        public RZiSJednostkaInnaWTysRZiSPorGG_II()
        {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _g_II_J = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys G_II_J
        {
            get
            {
                return _g_II_J;
            }
            set
            {
                _g_II_J = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaWTysRZiSPorGG_III : TKwotyPozycjiTys
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _g_III_J;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        public RZiSJednostkaInnaWTysRZiSPorGG_III()
        {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _g_III_J = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys G_III_J
        {
            get
            {
                return _g_III_J;
            }
            set
            {
                _g_III_J = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaWTysRZiSPorH : TKwotyPozycjiTys
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private RZiSJednostkaInnaWTysRZiSPorHH_I _h_I;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private RZiSJednostkaInnaWTysRZiSPorHH_II _h_II;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdaniaTys _h_III;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdaniaTys _h_IV;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
        
        public RZiSJednostkaInnaWTysRZiSPorH()
        {
            _pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _h_IV = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _h_III = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _h_II = new RZiSJednostkaInnaWTysRZiSPorHH_II();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _h_I = new RZiSJednostkaInnaWTysRZiSPorHH_I();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public RZiSJednostkaInnaWTysRZiSPorHH_I H_I
        {
            get
            {
                return _h_I;
            }
            set
            {
                _h_I = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        public RZiSJednostkaInnaWTysRZiSPorHH_II H_II
        {
            get
            {
                return _h_II;
            }
            set
            {
                _h_II = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return _pozycjaUszczegolawiajaca_3;
            }
            set
            {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys H_III
        {
            get
            {
                return _h_III;
            }
            set
            {
                _h_III = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return _pozycjaUszczegolawiajaca_4;
            }
            set
            {
                _pozycjaUszczegolawiajaca_4 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys H_IV
        {
            get
            {
                return _h_IV;
            }
            set
            {
                _h_IV = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
        {
            get
            {
                return _pozycjaUszczegolawiajaca_5;
            }
            set
            {
                _pozycjaUszczegolawiajaca_5 = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaWTysRZiSPorHH_I : TKwotyPozycjiTys
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _h_I_J;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        public RZiSJednostkaInnaWTysRZiSPorHH_I()
        {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _h_I_J = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys H_I_J
        {
            get
            {
                return _h_I_J;
            }
            set
            {
                _h_I_J = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaWTysRZiSPorHH_II : TKwotyPozycjiTys
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private TPozycjaSprawozdaniaTys _h_II_J;
        
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        public RZiSJednostkaInnaWTysRZiSPorHH_II()
        {
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _h_II_J = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys H_II_J
        {
            get
            {
                return _h_II_J;
            }
            set
            {
                _h_II_J = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaWTys
    {
        private BilansJednostkaInnaWTysAktywa _aktywa;
        
        private BilansJednostkaInnaWTysPasywa _pasywa;
        
        public BilansJednostkaInnaWTys()
        {
            _pasywa = new BilansJednostkaInnaWTysPasywa();
            _aktywa = new BilansJednostkaInnaWTysAktywa();
        }
        
        public BilansJednostkaInnaWTysAktywa Aktywa
        {
            get
            {
                return _aktywa;
            }
            set
            {
                _aktywa = value;
            }
        }
        
        public BilansJednostkaInnaWTysPasywa Pasywa
        {
            get
            {
                return _pasywa;
            }
            set
            {
                _pasywa = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaWTysAktywa : TKwotyPozycjiTys
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private BilansJednostkaInnaWTysAktywaAktywa_A _aktywa_A;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private BilansJednostkaInnaWTysAktywaAktywa_B _aktywa_B;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private TPozycjaSprawozdaniaTys _aktywa_C;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        private TPozycjaSprawozdaniaTys _aktywa_D;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
        
        public BilansJednostkaInnaWTysAktywa()
        {
            _pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _aktywa_D = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _aktywa_C = new TPozycjaSprawozdaniaTys();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _aktywa_B = new BilansJednostkaInnaWTysAktywaAktywa_B();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _aktywa_A = new BilansJednostkaInnaWTysAktywaAktywa_A();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public BilansJednostkaInnaWTysAktywaAktywa_A Aktywa_A
        {
            get
            {
                return _aktywa_A;
            }
            set
            {
                _aktywa_A = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        public BilansJednostkaInnaWTysAktywaAktywa_B Aktywa_B
        {
            get
            {
                return _aktywa_B;
            }
            set
            {
                _aktywa_B = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return _pozycjaUszczegolawiajaca_3;
            }
            set
            {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys Aktywa_C
        {
            get
            {
                return _aktywa_C;
            }
            set
            {
                _aktywa_C = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return _pozycjaUszczegolawiajaca_4;
            }
            set
            {
                _pozycjaUszczegolawiajaca_4 = value;
            }
        }
        
        public TPozycjaSprawozdaniaTys Aktywa_D
        {
            get
            {
                return _aktywa_D;
            }
            set
            {
                _aktywa_D = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
        {
            get
            {
                return _pozycjaUszczegolawiajaca_5;
            }
            set
            {
                _pozycjaUszczegolawiajaca_5 = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaStruktury")]
    public class BilansJednostkaInnaWTysAktywaAktywa_A : TKwotyPozycjiTys
    {
        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_1;
        
        private BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_I _aktywa_A_I;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_2;
        
        private BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_II _aktywa_A_II;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_3;
        
        private BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_III _aktywa_A_III;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_4;
        
        private BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IV _aktywa_A_IV;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_5;
        
        private BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_V _aktywa_A_V;

        private System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> _pozycjaUszczegolawiajaca_6;
        
        public BilansJednostkaInnaWTysAktywaAktywa_A()
        {
            _pozycjaUszczegolawiajaca_6 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _aktywa_A_V = new BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_V();
            _pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _aktywa_A_IV = new BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IV();
            _pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _aktywa_A_III = new BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_III();
            _pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _aktywa_A_II = new BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_II();
            _pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
            _aktywa_A_I = new BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_I();
            _pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys>();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_1
        {
            get
            {
                return _pozycjaUszczegolawiajaca_1;
            }
            set
            {
                _pozycjaUszczegolawiajaca_1 = value;
            }
        }
        
        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_I Aktywa_A_I
        {
            get
            {
                return _aktywa_A_I;
            }
            set
            {
                _aktywa_A_I = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_2
        {
            get
            {
                return _pozycjaUszczegolawiajaca_2;
            }
            set
            {
                _pozycjaUszczegolawiajaca_2 = value;
            }
        }

        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_II Aktywa_A_II
        {
            get
            {
                return _aktywa_A_II;
            }
            set
            {
                _aktywa_A_II = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_3
        {
            get
            {
                return _pozycjaUszczegolawiajaca_3;
            }
            set
            {
                _pozycjaUszczegolawiajaca_3 = value;
            }
        }

        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_III Aktywa_A_III
        {
            get
            {
                return _aktywa_A_III;
            }
            set
            {
                _aktywa_A_III = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_4
        {
            get
            {
                return _pozycjaUszczegolawiajaca_4;
            }
            set
            {
                _pozycjaUszczegolawiajaca_4 = value;
            }
        }
        
        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_IV Aktywa_A_IV
        {
            get
            {
                return _aktywa_A_IV;
            }
            set
            {
                _aktywa_A_IV = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_5
        {
            get
            {
                return _pozycjaUszczegolawiajaca_5;
            }
            set
            {
                _pozycjaUszczegolawiajaca_5 = value;
            }
        }
        
        public BilansJednostkaInnaWTysAktywaAktywa_AAktywa_A_V Aktywa_A_V
        {
            get
            {
                return _aktywa_A_V;
            }
            set
            {
                _aktywa_A_V = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_6")]
        public System.Collections.Generic.List<TKwotyPozycjiSprawozdaniaTys> PozycjaUszczegolawiajaca_6
        {
            get
            {
                return _pozycjaUszczegolawiajaca_6;
            }
            set
            {
                _pozycjaUszczegolawiajaca_6 = value;
            }
        }
    }
}
