using System.Xml.Serialization;

namespace Lordaza.Schema1_2.JMikro {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
    "ostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_III : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 _pasywa_B_III_1;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 _pasywa_B_III_2;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3 _pasywa_B_III_3;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_4;
    
    private TPozycjaSprawozdania _pasywa_B_III_4;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_5;

    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_III() {
        this._pozycjaUszczegolawiajaca_5 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_4 = new TPozycjaSprawozdania();
        this._pozycjaUszczegolawiajaca_4 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_3 = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3();
        this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_2 = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2();
        this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_1 = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1();
        this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this._pozycjaUszczegolawiajaca_1;
        }
        set {
            this._pozycjaUszczegolawiajaca_1 = value;
        }
    }
    
    /// <remarks/>
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 Pasywa_B_III_1 {
        get {
            return this._pasywa_B_III_1;
        }
        set {
            this._pasywa_B_III_1 = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this._pozycjaUszczegolawiajaca_2;
        }
        set {
            this._pozycjaUszczegolawiajaca_2 = value;
        }
    }
    
    /// <remarks/>
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 Pasywa_B_III_2 {
        get {
            return this._pasywa_B_III_2;
        }
        set {
            this._pasywa_B_III_2 = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this._pozycjaUszczegolawiajaca_3;
        }
        set {
            this._pozycjaUszczegolawiajaca_3 = value;
        }
    }
    
    /// <remarks/>
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3 Pasywa_B_III_3 {
        get {
            return this._pasywa_B_III_3;
        }
        set {
            this._pasywa_B_III_3 = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
        get {
            return this._pozycjaUszczegolawiajaca_4;
        }
        set {
            this._pozycjaUszczegolawiajaca_4 = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania Pasywa_B_III_4 {
        get {
            return this._pasywa_B_III_4;
        }
        set {
            this._pasywa_B_III_4 = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
        get {
            return this._pozycjaUszczegolawiajaca_5;
        }
        set {
            this._pozycjaUszczegolawiajaca_5 = value;
        }
    }

    private static System.Xml.Serialization.XmlSerializer _serializerXml;
    private static System.Xml.Serialization.XmlSerializer SerializerXml => _serializerXml ?? (_serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(BilansJednostkaInnaPasywaPasywa_BPasywa_B_III)));
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
    "ostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A _pasywa_B_III_1_A;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
    
    private TPozycjaSprawozdania _pasywa_B_III_1_B;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1() {
        this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_1_B = new TPozycjaSprawozdania();
        this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_1_A = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A();
        this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this._pozycjaUszczegolawiajaca_1;
        }
        set {
            this._pozycjaUszczegolawiajaca_1 = value;
        }
    }
    
    /// <remarks/>
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A Pasywa_B_III_1_A {
        get {
            return this._pasywa_B_III_1_A;
        }
        set {
            this._pasywa_B_III_1_A = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this._pozycjaUszczegolawiajaca_2;
        }
        set {
            this._pozycjaUszczegolawiajaca_2 = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania Pasywa_B_III_1_B {
        get {
            return this._pasywa_B_III_1_B;
        }
        set {
            this._pasywa_B_III_1_B = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this._pozycjaUszczegolawiajaca_3;
        }
        set {
            this._pozycjaUszczegolawiajaca_3 = value;
        }
    }

    private static System.Xml.Serialization.XmlSerializer _serializerXml;
    private static System.Xml.Serialization.XmlSerializer SerializerXml => _serializerXml ?? (_serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1)));
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
    "ostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
    
    private TPozycjaSprawozdania _pasywa_B_III_1_A_1;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
    
    private TPozycjaSprawozdania _pasywa_B_III_1_A_2;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A() {
        this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_1_A_2 = new TPozycjaSprawozdania();
        this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_1_A_1 = new TPozycjaSprawozdania();
        this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this._pozycjaUszczegolawiajaca_1;
        }
        set {
            this._pozycjaUszczegolawiajaca_1 = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania Pasywa_B_III_1_A_1 {
        get {
            return this._pasywa_B_III_1_A_1;
        }
        set {
            this._pasywa_B_III_1_A_1 = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this._pozycjaUszczegolawiajaca_2;
        }
        set {
            this._pozycjaUszczegolawiajaca_2 = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania Pasywa_B_III_1_A_2 {
        get {
            return this._pasywa_B_III_1_A_2;
        }
        set {
            this._pasywa_B_III_1_A_2 = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this._pozycjaUszczegolawiajaca_3;
        }
        set {
            this._pozycjaUszczegolawiajaca_3 = value;
        }
    }

    private static System.Xml.Serialization.XmlSerializer _serializerXml;
    private static System.Xml.Serialization.XmlSerializer SerializerXml => _serializerXml ?? (_serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A)));
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
    "ostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A _pasywa_B_III_2_A;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
    
    private TPozycjaSprawozdania _pasywa_B_III_2_B;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2() {
        this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_2_B = new TPozycjaSprawozdania();
        this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_2_A = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A();
        this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this._pozycjaUszczegolawiajaca_1;
        }
        set {
            this._pozycjaUszczegolawiajaca_1 = value;
        }
    }
    
    /// <remarks/>
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A Pasywa_B_III_2_A {
        get {
            return this._pasywa_B_III_2_A;
        }
        set {
            this._pasywa_B_III_2_A = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this._pozycjaUszczegolawiajaca_2;
        }
        set {
            this._pozycjaUszczegolawiajaca_2 = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania Pasywa_B_III_2_B {
        get {
            return this._pasywa_B_III_2_B;
        }
        set {
            this._pasywa_B_III_2_B = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this._pozycjaUszczegolawiajaca_3;
        }
        set {
            this._pozycjaUszczegolawiajaca_3 = value;
        }
    }

    private static System.Xml.Serialization.XmlSerializer _serializerXml;
    private static System.Xml.Serialization.XmlSerializer SerializerXml => _serializerXml ?? (_serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2)));
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/Jedn" +
    "ostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_1;
    
    private TPozycjaSprawozdania _pasywa_B_III_2_A_1;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_2;
    
    private TPozycjaSprawozdania _pasywa_B_III_2_A_2;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> _pozycjaUszczegolawiajaca_3;

    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A() {
        this._pozycjaUszczegolawiajaca_3 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_2_A_2 = new TPozycjaSprawozdania();
        this._pozycjaUszczegolawiajaca_2 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this._pasywa_B_III_2_A_1 = new TPozycjaSprawozdania();
        this._pozycjaUszczegolawiajaca_1 = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this._pozycjaUszczegolawiajaca_1;
        }
        set {
            this._pozycjaUszczegolawiajaca_1 = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania Pasywa_B_III_2_A_1 {
        get {
            return this._pasywa_B_III_2_A_1;
        }
        set {
            this._pasywa_B_III_2_A_1 = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this._pozycjaUszczegolawiajaca_2;
        }
        set {
            this._pozycjaUszczegolawiajaca_2 = value;
        }
    }
    
    /// <remarks/>
    public TPozycjaSprawozdania Pasywa_B_III_2_A_2 {
        get {
            return this._pasywa_B_III_2_A_2;
        }
        set {
            this._pasywa_B_III_2_A_2 = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this._pozycjaUszczegolawiajaca_3;
        }
        set {
            this._pozycjaUszczegolawiajaca_3 = value;
        }
    }

    private static System.Xml.Serialization.XmlSerializer _serializerXml;
    private static System.Xml.Serialization.XmlSerializer SerializerXml => _serializerXml ?? (_serializerXml = new System.Xml.Serialization.XmlSerializerFactory().CreateSerializer(typeof(BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A)));
}
}
