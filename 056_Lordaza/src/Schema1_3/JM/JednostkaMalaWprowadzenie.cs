// Części własne schemy JednostkaMalaWZlotych w wersji 1_3, których nie wygenerowano.
namespace Lordaza.Schema1_3.JM
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala
    {
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1 P_1 { get; set; } = new JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1();
        public TZakresDatOpcjonalnych P_2 { get; set; } = new TZakresDatOpcjonalnych();
        public JOP.TZakresDatSF P_3 { get; set; } = new JOP.TZakresDatSF();
        public string P_4 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        public System.Collections.Generic.List<JOP.TPozycjaUzytkownika> P_7 { get; set; } = new System.Collections.Generic.List<JOP.TPozycjaUzytkownika>();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1
    {
        public TNazwaSiedziba P_1A { get; set; } = new TNazwaSiedziba();
        public TAdresZOpcZagranicznym P_1B { get; set; } = new TAdresZOpcZagranicznym();
        public string P_1C { get; set; }
        public string P_1D { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna
    {
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; } = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; } = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaMalaWZlotych")]
    public class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala
    {
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; } = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; } = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
    }
}
