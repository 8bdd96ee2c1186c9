namespace Lordaza.Schema1_3.JIT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaWTysRZiSPor
    {
        public RZiSJednostkaInnaWTysRZiSPorA A { get; set; } = new RZiSJednostkaInnaWTysRZiSPorA();
        public TPozycjaSprawozdaniaTys B { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C { get; set; } = new TPozycjaSprawozdaniaTys();
        public RZiSJednostkaInnaWTysRZiSPorD D { get; set; } = new RZiSJednostkaInnaWTysRZiSPorD();
        public RZiSJednostkaInnaWTysRZiSPorE E { get; set; } = new RZiSJednostkaInnaWTysRZiSPorE();
        public TPozycjaSprawozdaniaTys F { get; set; } = new TPozycjaSprawozdaniaTys();
        public RZiSJednostkaInnaWTysRZiSPorG G { get; set; } = new RZiSJednostkaInnaWTysRZiSPorG();
        public RZiSJednostkaInnaWTysRZiSPorH H { get; set; } = new RZiSJednostkaInnaWTysRZiSPorH();
        public TPozycjaSprawozdaniaTys I { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys J { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys K { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys L { get; set; } = new TPozycjaSprawozdaniaTys();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaWTysRZiSPorA : TKwotyPozycjiTys
    {
        public TPozycjaSprawozdaniaTys A_I { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys A_II { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys A_III { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys A_IV { get; set; } = new TPozycjaSprawozdaniaTys();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyPosr
    {
        public TPozycjaSprawozdaniaTys A { get; set; } = new TPozycjaSprawozdaniaTys();
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpB B { get; set; } = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpB();
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyPosrC C { get; set; } = new RachPrzeplywowJednostkaInnaWTysPrzeplywyPosrC();
        public TPozycjaSprawozdaniaTys D { get; set; } = new TPozycjaSprawozdaniaTys();
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpE E { get; set; } = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpE();
        public TPozycjaSprawozdaniaTys F { get; set; } = new TPozycjaSprawozdaniaTys();
        public RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpG G { get; set; } = new RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpG();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyPosrCC_I : TKwotyPozycjiTys
    {
        public TPozycjaSprawozdaniaTys C_I_1 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_I_2 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_I_3 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_I_4 { get; set; } = new TPozycjaSprawozdaniaTys();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyPosrCC_II : TKwotyPozycjiTys
    {
        public TPozycjaSprawozdaniaTys C_II_1 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_II_2 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_II_3 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_II_4 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_II_5 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_II_6 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_II_7 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_II_8 { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys C_II_9 { get; set; } = new TPozycjaSprawozdaniaTys();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpE : TKwotyPozycjiTys
    {
        public TPozycjaSprawozdaniaTys E_1 { get; set; } = new TPozycjaSprawozdaniaTys();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaWTysPrzeplywyBezpG : TKwotyPozycjiTys
    {
        public TPozycjaSprawozdaniaTys G_1 { get; set; } = new TPozycjaSprawozdaniaTys();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInnaWTysIAIA_3 : TKwotyPozycjiTys
    {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInnaWTysIAIA_4 : TKwotyPozycjiTys
    {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInnaWTysIAIA_5 : TKwotyPozycjiTys
    {
    }
}
