namespace Lordaza.Schema1_3.JOP
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaOpStruktury")]
    public class BilansJednostkaOp
    {
        public BilansJednostkaOpAktywa Aktywa { get; set; } = new BilansJednostkaOpAktywa();
        public BilansJednostkaOpPasywa Pasywa { get; set; } = new BilansJednostkaOpPasywa();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaOpStruktury")]
    public class BilansJednostkaOpAktywa : TKwotyPozycji
    {
        public BilansJednostkaOpAktywaAktywa_A Aktywa_A { get; set; } = new BilansJednostkaOpAktywaAktywa_A();
        public BilansJednostkaOpAktywaAktywa_B Aktywa_B { get; set; } = new BilansJednostkaOpAktywaAktywa_B();
        public TPozycjaSprawozdania Aktywa_C { get; set; } = new TPozycjaSprawozdania();
    }
}
