// Schema JednostkaInnaWZlotych w wersji 1_3: korzeń sprawozdania i jego części własne; części wspólne z innymi schemami 1_3 są w ich przestrzeniach.
namespace Lordaza.Schema1_3.JI
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWZlotych", IsNullable = false)]
    public class JednostkaInna
    {
        public JM.TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych Naglowek { get; set; } = new JM.TNaglowekSprawozdaniaFinansowegoJednostkaInnaWZlotych();
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego WprowadzenieDoSprawozdaniaFinansowego { get; set; } = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego();
        public JM.BilansJednostkaInna Bilans { get; set; } = new JM.BilansJednostkaInna();
        public JM.RZiSJednostkaInna RZiS { get; set; } = new JM.RZiSJednostkaInna();
        public JOP.ZestZmianWKapitaleJednostkaInna ZestZmianWKapitale { get; set; } = new JOP.ZestZmianWKapitaleJednostkaInna();
        public JM.RachPrzeplywowJednostkaInna RachPrzeplywow { get; set; } = new JM.RachPrzeplywowJednostkaInna();
        public JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna DodatkoweInformacjeIObjasnieniaJednostkaInna { get; set; } = new JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna();
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWZlotych")]
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowego
    {
        public JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1 P_1 { get; set; } = new JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1();
        public JM.TZakresDatOpcjonalnych P_2 { get; set; } = new JM.TZakresDatOpcjonalnych();
        public JOP.TZakresDatSF P_3 { get; set; } = new JOP.TZakresDatSF();
        public bool P_4 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("P_8")]
        public System.Collections.Generic.List<JOP.TPozycjaUzytkownika> P_8 { get; set; } = new System.Collections.Generic.List<JOP.TPozycjaUzytkownika>();
        public string P_9 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWZlotych")]
    public class JednostkaInnaWprowadzenieDoSprawozdaniaFinansowegoP_1
    {
        public JM.TNazwaSiedziba P_1A { get; set; } = new JM.TNazwaSiedziba();
        public JM.TAdresZOpcZagranicznym P_1B { get; set; } = new JM.TAdresZOpcZagranicznym();
        [System.Xml.Serialization.XmlArrayItemAttribute("KodPKD", Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2018/07/09/DefinicjeTypySprawozdaniaFinansowe/", IsNullable = false)]
        public System.Collections.Generic.List<PodklasyPKD_Type> P_1C { get; set; } = new System.Collections.Generic.List<PodklasyPKD_Type>();
        public string P_1D { get; set; }
        public string P_1E { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaInnaWZlotych")]
    public class JednostkaInnaDodatkoweInformacjeIObjasnieniaJednostkaInna
    {
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnienia")]
        public System.Collections.Generic.List<JM.TInformacjaDodatkowa> DodatkoweInformacjeIObjasnienia { get; set; } = new System.Collections.Generic.List<JM.TInformacjaDodatkowa>();
        public JM.TInformacjaDodatkowaDotyczacaPodatkuDochodowego InformacjaDodatkowaDotyczacaPodatkuDochodowego { get; set; } = new JM.TInformacjaDodatkowaDotyczacaPodatkuDochodowego();
    }
}
