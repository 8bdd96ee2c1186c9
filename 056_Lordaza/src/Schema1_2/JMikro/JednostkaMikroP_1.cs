// Dane jednostki (P_1) wprowadzeń schemy JednostkaMikroWZlotych w wersji 1_2, których nie wygenerowano.
namespace Lordaza.Schema1_2.JMikro
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych")]
    public class JednostkaMikroInformacjeOgolneJednostkaMikroP_1
    {
        public JOP.TNazwaSiedziba P_1A { get; set; } = new JOP.TNazwaSiedziba();
        public JOP.TAdresZOpcZagranicznym P_1B { get; set; } = new JOP.TAdresZOpcZagranicznym();
        public string P_1C { get; set; }
        public string P_1D { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych")]
    public class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1
    {
        public JOP.TNazwaSiedziba P_1A { get; set; } = new JOP.TNazwaSiedziba();
        public JOP.TAdresZOpcZagranicznym P_1B { get; set; } = new JOP.TAdresZOpcZagranicznym();
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable = false)]
        public System.Collections.Generic.List<PodklasyPKD_Type> P_1C { get; set; } = new System.Collections.Generic.List<PodklasyPKD_Type>();
        public string P_1D { get; set; }
        public string P_1E { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMikroWZlotych")]
    public class JednostkaMikroWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1
    {
        public JOP.TNazwaSiedziba P_1A { get; set; } = new JOP.TNazwaSiedziba();
        public JOP.TAdresZOpcZagranicznym P_1B { get; set; } = new JOP.TAdresZOpcZagranicznym();
        public string P_1C { get; set; }
        public string P_1D { get; set; }
    }
}
