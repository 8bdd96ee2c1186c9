// Schema JednostkaOrganizacjiPozarzadowejWZlotych w wersji 1_3: korzeń sprawozdania i nagłówek.
namespace Lordaza.Schema1_3.JOP
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaOrganizacjiPozarzadowejWZlotych")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaOrganizacjiPozarzadowejWZlotych", IsNullable = false)]
    public class JednostkaOp
    {
        public TNaglowekSprawozdaniaFinansowegoOpWZlotych Naglowek { get; set; } = new TNaglowekSprawozdaniaFinansowegoOpWZlotych();
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaInna", typeof(JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("WprowadzenieDoSprawozdaniaFinansowegoJednostkaOp", typeof(JednostkaOpWprowadzenieDoSprawozdaniaFinansowegoJednostkaOp))]
        public object Item { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaInna", typeof(BilansJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("BilansJednostkaOp", typeof(BilansJednostkaOp))]
        public object Item1 { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaInna", typeof(RZiSJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("RZiSJednostkaOp", typeof(RZiSJednostkaOp))]
        public object Item2 { get; set; }
        public ZestZmianWKapitaleJednostkaInna ZestZmianWKapitaleJednostkaInna { get; set; } = new ZestZmianWKapitaleJednostkaInna();
        public RachPrzeplywowJednostkaInna RachPrzeplywowJednostkaInna { get; set; } = new RachPrzeplywowJednostkaInna();
        [System.Xml.Serialization.XmlElementAttribute("DodatkoweInformacjeIObjasnieniaJednostkaInna", typeof(JednostkaOpDodatkoweInformacjeIObjasnieniaJednostkaInna))]
        [System.Xml.Serialization.XmlElementAttribute("InformacjaDodatkowaJednostkaOp", typeof(JednostkaOpInformacjaDodatkowaJednostkaOp))]
        public object Item3 { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaOpStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoOpWZlotych : TNaglowekSprawozdaniaFinansowego
    {
        public TNaglowekSprawozdaniaFinansowegoOpWZlotychKodSprawozdania KodSprawozdania { get; set; } = new TNaglowekSprawozdaniaFinansowegoOpWZlotychKodSprawozdania();
        public TNaglowekSprawozdaniaFinansowegoOpWZlotychWariantSprawozdania WariantSprawozdania { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.mf.gov.pl/schematy/SF/DefinicjeTypySprawozdaniaFinansowe/2025/01/01/JednostkaOpStruktury")]
    public class TNaglowekSprawozdaniaFinansowegoOpWZlotychKodSprawozdania
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string kodSystemowy { get; set; } = "SFJOPZ (1)";
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string wersjaSchemy { get; set; } = "1-3";
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value { get; set; }
    }
}
