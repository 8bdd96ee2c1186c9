// Klasy schemy JednostkaInnaStruktury (1_3) wspólne dla schem JM, JMikro i JOP, których nie wygenerowano w ich przestrzeniach.
namespace Lordaza.Schema1_3
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaRZiSPor
    {
        public RZiSJednostkaInnaRZiSPorA A { get; set; } = new RZiSJednostkaInnaRZiSPorA();
        public TPozycjaSprawozdania B { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C { get; set; } = new TPozycjaSprawozdania();
        public JM.RZiSJednostkaInnaRZiSPorD D { get; set; } = new JM.RZiSJednostkaInnaRZiSPorD();
        public JM.RZiSJednostkaInnaRZiSPorE E { get; set; } = new JM.RZiSJednostkaInnaRZiSPorE();
        public TPozycjaSprawozdania F { get; set; } = new TPozycjaSprawozdania();
        public JM.RZiSJednostkaInnaRZiSPorG G { get; set; } = new JM.RZiSJednostkaInnaRZiSPorG();
        public JM.RZiSJednostkaInnaRZiSPorH H { get; set; } = new JM.RZiSJednostkaInnaRZiSPorH();
        public TPozycjaSprawozdania I { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania J { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania K { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania L { get; set; } = new TPozycjaSprawozdania();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public class RZiSJednostkaMalaRZiSPor
    {
        public RZiSJednostkaMalaRZiSPorA A { get; set; } = new RZiSJednostkaMalaRZiSPorA();
        public TPozycjaSprawozdania B { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C { get; set; } = new TPozycjaSprawozdania();
        public JM.RZiSJednostkaMalaRZiSPorD D { get; set; } = new JM.RZiSJednostkaMalaRZiSPorD();
        public JM.RZiSJednostkaMalaRZiSPorE E { get; set; } = new JM.RZiSJednostkaMalaRZiSPorE();
        public JM.RZiSJednostkaMalaRZiSPorF F { get; set; } = new JM.RZiSJednostkaMalaRZiSPorF();
        public JM.RZiSJednostkaMalaRZiSPorG G { get; set; } = new JM.RZiSJednostkaMalaRZiSPorG();
        public TPozycjaSprawozdania H { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania I { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania J { get; set; } = new TPozycjaSprawozdania();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RZiSJednostkaInnaRZiSPorA : TKwotyPozycji
    {
        public TPozycjaSprawozdania A_I { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania A_II { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania A_III { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania A_IV { get; set; } = new TPozycjaSprawozdania();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public class RZiSJednostkaMalaRZiSPorA : TKwotyPozycji
    {
        public TPozycjaSprawozdania A_I { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania A_II { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania A_III { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania A_IV { get; set; } = new TPozycjaSprawozdania();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaPrzeplywyPosr
    {
        public TPozycjaSprawozdania A { get; set; } = new TPozycjaSprawozdania();
        public JM.RachPrzeplywowJednostkaInnaPrzeplywyBezpB B { get; set; } = new JM.RachPrzeplywowJednostkaInnaPrzeplywyBezpB();
        public JM.RachPrzeplywowJednostkaInnaPrzeplywyPosrC C { get; set; } = new JM.RachPrzeplywowJednostkaInnaPrzeplywyPosrC();
        public TPozycjaSprawozdania D { get; set; } = new TPozycjaSprawozdania();
        public JM.RachPrzeplywowJednostkaInnaPrzeplywyBezpE E { get; set; } = new JM.RachPrzeplywowJednostkaInnaPrzeplywyBezpE();
        public TPozycjaSprawozdania F { get; set; } = new TPozycjaSprawozdania();
        public JOP.RachPrzeplywowJednostkaInnaPrzeplywyPosrG G { get; set; } = new JOP.RachPrzeplywowJednostkaInnaPrzeplywyPosrG();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaPrzeplywyPosrCC_II : TKwotyPozycji
    {
        public TPozycjaSprawozdania C_II_1 { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C_II_2 { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C_II_3 { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C_II_4 { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C_II_5 { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C_II_6 { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C_II_7 { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C_II_8 { get; set; } = new TPozycjaSprawozdania();
        public TPozycjaSprawozdania C_II_9 { get; set; } = new TPozycjaSprawozdania();
    }
}
