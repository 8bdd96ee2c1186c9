// Schema JednostkaMalaWZlotych w wersji 1_2: korzeń sprawozdania i jego części własne.
namespace Lordaza.Schema1_2.JM
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych", IsNullable = false)]
    public class JednostkaMala
    {
        public JMikro.TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych Naglowek { get; set; } = new JMikro.TNaglowekSprawozdaniaFinansowegoJednostkaMalaWZlotych();
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaMala", typeof(JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala))]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaInna", typeof(BilansJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaMala", typeof(BilansJednostkaMala))]
        public object Item1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaInna", typeof(Schema1_3.JM.RZiSJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaMala", typeof(Schema1_3.JM.RZiSJednostkaMala))]
        public object Item2 { get; set; }
        public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitaleJednostkaInna { get; set; } = new ZestZmianWKapitaleJednostkaInna();
        public RachPrzeplywowJednostkaInna RachPrzeplywowJednostkaInna { get; set; } = new RachPrzeplywowJednostkaInna();
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaMala", typeof(JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala))]
        public object Item3 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna
    {
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1 P_1 { get; set; } = new JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1();
        public TZakresDatOpcjonalnych P_2 { get; set; } = new TZakresDatOpcjonalnych();
        public TZakresDatSF P_3 { get; set; } = new TZakresDatSF();
        public bool P_4 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_8 { get; set; } = new System.Collections.Generic.List<TPozycjaUzytkownika>();
        public string P_9 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaInnaP_1
    {
        public JOP.TNazwaSiedziba P_1A { get; set; } = new JOP.TNazwaSiedziba();
        public JOP.TAdresZOpcZagranicznym P_1B { get; set; } = new JOP.TAdresZOpcZagranicznym();
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable = false)]
        public System.Collections.Generic.List<PodklasyPKD_Type> P_1C { get; set; } = new System.Collections.Generic.List<PodklasyPKD_Type>();
        public string P_1D { get; set; }
        public string P_1E { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMala
    {
        public JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1 P_1 { get; set; } = new JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1();
        public TZakresDatOpcjonalnych P_2 { get; set; } = new TZakresDatOpcjonalnych();
        public TZakresDatSF P_3 { get; set; } = new TZakresDatSF();
        public string P_4 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("P_7")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_7 { get; set; } = new System.Collections.Generic.List<TPozycjaUzytkownika>();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public class JednostkaMalaWprowadzenieDoSprawozdaniaFinansowegoJednostkaMalaP_1
    {
        public JOP.TNazwaSiedziba P_1A { get; set; } = new JOP.TNazwaSiedziba();
        public JOP.TAdresZOpcZagranicznym P_1B { get; set; } = new JOP.TAdresZOpcZagranicznym();
        public string P_1C { get; set; }
        public string P_1D { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaInna
    {
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; } = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; } = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaMalaWZlotych")]
    public class JednostkaMalaDodatkoweInformacjeIObjasnieniaJednostkaMala
    {
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; } = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; } = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
    }
}
