namespace Lordaza.Schema1_3.JM
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaStruktury")]
    public class RZiSJednostkaMalaRZiSKalkI : TKwotyPozycji
    {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class RachPrzeplywowJednostkaInnaPrzeplywyBezpE : TKwotyPozycji
    {
        public TPozycjaSprawozdania E_1 { get; set; } = new TPozycjaSprawozdania();
    }
}
