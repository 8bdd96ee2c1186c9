namespace Lordaza.Schema1_3.JMikro
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMikroStruktury")]
    public class BilansJednostkaMikro
    {
        public BilansJednostkaMikroAktywa Aktywa { get; set; } = new BilansJednostkaMikroAktywa();
        public BilansJednostkaMikroPasywa Pasywa { get; set; } = new BilansJednostkaMikroPasywa();
    }
}
