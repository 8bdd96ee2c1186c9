// Schema JednostkaInnaWZlotych w wersji 1_2: korzeń sprawozdania i jego części własne.
namespace Lordaza.Schema1_2.JI
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych", IsNullable = false)]
    public class JednostkaInna
    {
        public JOP.TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych Naglowek { get; set; } = new JOP.TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych();
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; } = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
        public BilansJednostkaInna Bilans { get; set; } = new BilansJednostkaInna();
        public Schema1_3.JM.RZiSJednostkaInna RZiS { get; set; } = new Schema1_3.JM.RZiSJednostkaInna();
        public JOP.ZestZmianWKapitaleJednostkaInna ZestZmianWKapitale { get; set; } = new JOP.ZestZmianWKapitaleJednostkaInna();
        public RachPrzeplywowJednostkaInna RachPrzeplywow { get; set; } = new RachPrzeplywowJednostkaInna();
        public JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; } = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego
    {
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 P_1 { get; set; } = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1();
        public TZakresDatOpcjonalnych P_2 { get; set; } = new TZakresDatOpcjonalnych();
        public TZakresDatSF P_3 { get; set; } = new TZakresDatSF();
        public bool P_4 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_8 { get; set; } = new System.Collections.Generic.List<TPozycjaUzytkownika>();
        public string P_9 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1
    {
        public JOP.TNazwaSiedziba P_1A { get; set; } = new JOP.TNazwaSiedziba();
        public JOP.TAdresZOpcZagranicznym P_1B { get; set; } = new JOP.TAdresZOpcZagranicznym();
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable = false)]
        public System.Collections.Generic.List<PodklasyPKD_Type> P_1C { get; set; } = new System.Collections.Generic.List<PodklasyPKD_Type>();
        public string P_1D { get; set; }
        public string P_1E { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/JednostkaInnaWZlotych")]
    public class JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna
    {
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; } = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; } = new TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
    }
}
