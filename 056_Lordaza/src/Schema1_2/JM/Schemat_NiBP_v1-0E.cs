using System.Xml.Serialization;

namespace Lordaza.Schema1_2.JM {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
    "ednostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_II : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
    
    private TPozycjaSprawozdania pasywa_B_II_1Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
    
    private TPozycjaSprawozdania pasywa_B_II_2Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 pasywa_B_II_3Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_II() {
        this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_II_3Field = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3();
        this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_II_2Field = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_II_1Field = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_II_1 {
        get {
            return this.pasywa_B_II_1Field;
        }
        set {
            this.pasywa_B_II_1Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_II_2 {
        get {
            return this.pasywa_B_II_2Field;
        }
        set {
            this.pasywa_B_II_2Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 Pasywa_B_II_3 {
        get {
            return this.pasywa_B_II_3Field;
        }
        set {
            this.pasywa_B_II_3Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
        get {
            return this.pozycjaUszczegolawiajaca_4Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_4Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
    "ednostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3 : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
    
    private TPozycjaSprawozdania pasywa_B_II_3_AField;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
    
    private TPozycjaSprawozdania pasywa_B_II_3_BField;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
    
    private TPozycjaSprawozdania pasywa_B_II_3_CField;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
    
    private TPozycjaSprawozdania pasywa_B_II_3_DField;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;
    
    private TPozycjaSprawozdania pasywa_B_II_3_EField;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_6Field;
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIPasywa_B_II_3() {
        this.pozycjaUszczegolawiajaca_6Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_II_3_EField = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_5Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_II_3_DField = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_II_3_CField = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_II_3_BField = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_II_3_AField = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_II_3_A {
        get {
            return this.pasywa_B_II_3_AField;
        }
        set {
            this.pasywa_B_II_3_AField = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_II_3_B {
        get {
            return this.pasywa_B_II_3_BField;
        }
        set {
            this.pasywa_B_II_3_BField = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_II_3_C {
        get {
            return this.pasywa_B_II_3_CField;
        }
        set {
            this.pasywa_B_II_3_CField = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
        get {
            return this.pozycjaUszczegolawiajaca_4Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_4Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_II_3_D {
        get {
            return this.pasywa_B_II_3_DField;
        }
        set {
            this.pasywa_B_II_3_DField = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
        get {
            return this.pozycjaUszczegolawiajaca_5Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_5Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_II_3_E {
        get {
            return this.pasywa_B_II_3_EField;
        }
        set {
            this.pasywa_B_II_3_EField = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_6")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_6 {
        get {
            return this.pozycjaUszczegolawiajaca_6Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_6Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
    "ednostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_III : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 pasywa_B_III_1Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 pasywa_B_III_2Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3 pasywa_B_III_3Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_4Field;
    
    private TPozycjaSprawozdania pasywa_B_III_4Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_5Field;
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_III() {
        this.pozycjaUszczegolawiajaca_5Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_4Field = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_4Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_3Field = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3();
        this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_2Field = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2();
        this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_1Field = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1();
        this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 Pasywa_B_III_1 {
        get {
            return this.pasywa_B_III_1Field;
        }
        set {
            this.pasywa_B_III_1Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 Pasywa_B_III_2 {
        get {
            return this.pasywa_B_III_2Field;
        }
        set {
            this.pasywa_B_III_2Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_3 Pasywa_B_III_3 {
        get {
            return this.pasywa_B_III_3Field;
        }
        set {
            this.pasywa_B_III_3Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_4")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_4 {
        get {
            return this.pozycjaUszczegolawiajaca_4Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_4Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_III_4 {
        get {
            return this.pasywa_B_III_4Field;
        }
        set {
            this.pasywa_B_III_4Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_5")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_5 {
        get {
            return this.pozycjaUszczegolawiajaca_5Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_5Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
    "ednostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1 : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A pasywa_B_III_1_AField;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
    
    private TPozycjaSprawozdania pasywa_B_III_1_BField;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1() {
        this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_1_BField = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_1_AField = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A();
        this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A Pasywa_B_III_1_A {
        get {
            return this.pasywa_B_III_1_AField;
        }
        set {
            this.pasywa_B_III_1_AField = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_III_1_B {
        get {
            return this.pasywa_B_III_1_BField;
        }
        set {
            this.pasywa_B_III_1_BField = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
    "ednostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
    
    private TPozycjaSprawozdania pasywa_B_III_1_A_1Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
    
    private TPozycjaSprawozdania pasywa_B_III_1_A_2Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_1Pasywa_B_III_1_A() {
        this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_1_A_2Field = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_1_A_1Field = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_III_1_A_1 {
        get {
            return this.pasywa_B_III_1_A_1Field;
        }
        set {
            this.pasywa_B_III_1_A_1Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_III_1_A_2 {
        get {
            return this.pasywa_B_III_1_A_2Field;
        }
        set {
            this.pasywa_B_III_1_A_2Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
    "ednostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2 : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
    
    private BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A pasywa_B_III_2_AField;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
    
    private TPozycjaSprawozdania pasywa_B_III_2_BField;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2() {
        this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_2_BField = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_2_AField = new BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A();
        this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A Pasywa_B_III_2_A {
        get {
            return this.pasywa_B_III_2_AField;
        }
        set {
            this.pasywa_B_III_2_AField = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_III_2_B {
        get {
            return this.pasywa_B_III_2_BField;
        }
        set {
            this.pasywa_B_III_2_BField = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
[System.SerializableAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/J" +
    "ednostkaInnaStruktury")]
public class BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A : TKwotyPozycji {
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_1Field;
    
    private TPozycjaSprawozdania pasywa_B_III_2_A_1Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_2Field;
    
    private TPozycjaSprawozdania pasywa_B_III_2_A_2Field;
    
    private System.Collections.Generic.List<TKwotyPozycjiSprawozdania> pozycjaUszczegolawiajaca_3Field;
    
    public BilansJednostkaInnaPasywaPasywa_BPasywa_B_IIIPasywa_B_III_2Pasywa_B_III_2_A() {
        this.pozycjaUszczegolawiajaca_3Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_2_A_2Field = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_2Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
        this.pasywa_B_III_2_A_1Field = new TPozycjaSprawozdania();
        this.pozycjaUszczegolawiajaca_1Field = new System.Collections.Generic.List<TKwotyPozycjiSprawozdania>();
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_1")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_1 {
        get {
            return this.pozycjaUszczegolawiajaca_1Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_1Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_III_2_A_1 {
        get {
            return this.pasywa_B_III_2_A_1Field;
        }
        set {
            this.pasywa_B_III_2_A_1Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_2")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_2 {
        get {
            return this.pozycjaUszczegolawiajaca_2Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_2Field = value;
        }
    }
    
    public TPozycjaSprawozdania Pasywa_B_III_2_A_2 {
        get {
            return this.pasywa_B_III_2_A_2Field;
        }
        set {
            this.pasywa_B_III_2_A_2Field = value;
        }
    }
    
    [XmlElement("PozycjaUszczegolawiajaca_3")]
    public System.Collections.Generic.List<TKwotyPozycjiSprawozdania> PozycjaUszczegolawiajaca_3 {
        get {
            return this.pozycjaUszczegolawiajaca_3Field;
        }
        set {
            this.pozycjaUszczegolawiajaca_3Field = value;
        }
    }
}

}
