// Schema JednostkaInnaWTysiacach w wersji 1_3: korzeń sprawozdania i jego części własne.
namespace Lordaza.Schema1_3.JIT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWTysiacach")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWTysiacach", IsNullable = false)]
    public class JednostkaInnaWTys
    {
        public JM.TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach Naglowek { get; set; } = new JM.TNaglowekSprawozdaniaFinansowegoJednostkaInnaWTysiacach();
        public JednostkaInnaWTysWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; } = new JednostkaInnaWTysWprowadzenieDoSprawozdaniaFinansowego();
        public BilansJednostkaInnaWTys Bilans { get; set; } = new BilansJednostkaInnaWTys();
        public RZiSJednostkaInnaWTys RZiS { get; set; } = new RZiSJednostkaInnaWTys();
        public ZestZmianWKapitaleJednostkaInnaWTys ZestZmianWKapitale { get; set; } = new ZestZmianWKapitaleJednostkaInnaWTys();
        public RachPrzeplywowJednostkaInnaWTys RachPrzeplywow { get; set; } = new RachPrzeplywowJednostkaInnaWTys();
        public JednostkaInnaWTysDodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; } = new JednostkaInnaWTysDodatkoweInformacjeIObjasnieniaJednostkaInna();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWTysiacach")]
    public class JednostkaInnaWTysWprowadzenieDoSprawozdaniaFinansowego
    {
        public JednostkaInnaWTysWprowadzenieDoSprawozdaniaFinansowegoP_1 P_1 { get; set; } = new JednostkaInnaWTysWprowadzenieDoSprawozdaniaFinansowegoP_1();
        public TZakresDatOpcjonalnych P_2 { get; set; } = new TZakresDatOpcjonalnych();
        public TZakresDatSF P_3 { get; set; } = new TZakresDatSF();
        public bool P_4 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public System.Collections.Generic.List<TPozycjaUzytkownika> P_8 { get; set; } = new System.Collections.Generic.List<TPozycjaUzytkownika>();
        public string P_9 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWTysiacach")]
    public class JednostkaInnaWTysWprowadzenieDoSprawozdaniaFinansowegoP_1
    {
        public JM.TNazwaSiedziba P_1A { get; set; } = new JM.TNazwaSiedziba();
        public JM.TAdresZOpcZagranicznym P_1B { get; set; } = new JM.TAdresZOpcZagranicznym();
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable = false)]
        public System.Collections.Generic.List<PodklasyPKD_Type> P_1C { get; set; } = new System.Collections.Generic.List<PodklasyPKD_Type>();
        public string P_1D { get; set; }
        public string P_1E { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWTysiacach")]
    public class JednostkaInnaWTysDodatkoweInformacjeIObjasnieniaJednostkaInna
    {
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; } = new System.Collections.Generic.List<TInformacjaDodatkowa>();
        public TInformacjaDodatkowaDotyczacaPodatkuDochodowegoTys InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; } = new TInformacjaDodatkowaDotyczacaPodatkuDochodowegoTys();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaStruktury")]
    public class ZestZmianWKapitaleJednostkaInnaWTys
    {
        public TPozycjaSprawozdaniaTys I { get; set; } = new TPozycjaSprawozdaniaTys();
        public ZestZmianWKapitaleJednostkaInnaWTysIA IA { get; set; } = new ZestZmianWKapitaleJednostkaInnaWTysIA();
        public TPozycjaSprawozdaniaTys II { get; set; } = new TPozycjaSprawozdaniaTys();
        public TPozycjaSprawozdaniaTys III { get; set; } = new TPozycjaSprawozdaniaTys();
    }
}
