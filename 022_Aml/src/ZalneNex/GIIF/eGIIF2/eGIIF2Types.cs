using System;
using System.Xml.Serialization;

namespace ZalneNex.GIIF.eGIIF2
{
    /// <summary>
    /// Namespaces of the eGIIF2 transaction form (wzor), its types (typy) and the metadata (meta).
    /// </summary>
    internal static class Ns
    {
        public const string Wzor = "http://crd.gov.pl/wzor/2019/06/11/7927/";
        public const string Typy = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/";
        public const string Meta = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/";
    }

    /// <summary>
    /// Transfers ("Transfer").
    /// </summary>
    [XmlType(Namespace = Ns.Wzor)]
    [XmlRoot("Dokument", Namespace = Ns.Wzor)]
    public class TDokument
    {
        public T2Dokument TrescDokumentu { get; set; }
    }

    /// <summary>
    /// Cash transactions ("Gotowka").
    /// </summary>
    [XmlType(Namespace = Ns.Wzor)]
    [XmlRoot("Dokument", Namespace = Ns.Wzor)]
    public class TDokumentG
    {
        public T2Dokument TrescDokumentu { get; set; }
    }

    /// <summary>
    /// Currency exchanges ("Wymiana").
    /// </summary>
    [XmlType(Namespace = Ns.Wzor)]
    [XmlRoot("Dokument", Namespace = Ns.Wzor)]
    public class TDokumentW
    {
        public T2Dokument TrescDokumentu { get; set; }
    }

    [XmlType(Namespace = Ns.Wzor)]
    public class T2Dokument
    {
        [XmlElement("Karta")]
        public TKartaTr[] Karta { get; set; }
    }

    /// <summary>
    /// One transaction card.
    /// </summary>
    [XmlType(Namespace = Ns.Wzor)]
    public class TKartaTr
    {
        private decimal kwotaTrField;
        private decimal kwotaPoPrzewalutowaniuField;

        public string IdentyfikatorTr { get; set; }

        public DateTime DataICzasTr { get; set; }

        public string KodRodzajuTr { get; set; }

        public decimal KwotaTr
        {
            get { return kwotaTrField; }
            set { kwotaTrField = value; KwotaTrSpecified = true; }
        }

        [XmlIgnore]
        public bool KwotaTrSpecified { get; set; }

        public string KodWalutyTr { get; set; }

        public decimal KwotaPoPrzewalutowaniu
        {
            get { return kwotaPoPrzewalutowaniuField; }
            set { kwotaPoPrzewalutowaniuField = value; KwotaPoPrzewalutowaniuSpecified = true; }
        }

        [XmlIgnore]
        public bool KwotaPoPrzewalutowaniuSpecified { get; set; }

        public string KodWalutyPoPrzewalutowaniu { get; set; }

        public KwotaTr KwotaPrzed { get; set; }

        public KwotaTr KwotaPo { get; set; }

        public string TytulTr { get; set; }

        public string SposobWydaniaDysp { get; set; }

        public TRachunek RachunekZTr { get; set; }

        public TRachunek RachunekNaTr { get; set; }

        [XmlElement("TrZlecanaPrzezKlienta")]
        public TKartaTrTrZlecanaPrzezKlienta Zleceniodawca { get; set; }

        public string Uwagi { get; set; }
    }

    [XmlType(Namespace = Ns.Wzor)]
    public class KwotaTr
    {
        public decimal Kwota { get; set; }

        public string Jednostka { get; set; }
    }

    [XmlType(Namespace = Ns.Wzor)]
    public class TKartaTrTrZlecanaPrzezKlienta
    {
        [XmlArrayItem("OsobaFizyczna", typeof(ZleceniodawcaOsobaFizyczna))]
        [XmlArrayItem("OsobaPrawna", typeof(ZleceniodawcaOsobaPrawna))]
        public object[] Zleceniodawca { get; set; }

        [XmlElement("Beneficjent")]
        public Beneficjent[] Beneficjent { get; set; }
    }

    [XmlType(Namespace = Ns.Wzor)]
    public class ZleceniodawcaOsobaFizyczna
    {
        public TOsobaFizyczna OsFizycznaKlientIO { get; set; }

        [XmlElement("OsFizycznaOsobaUpowaniona")]
        public TOsobaFizycznaUpowazniona[] OsFizycznaOsobaUpowaniona { get; set; }
    }

    [XmlType(Namespace = Ns.Wzor)]
    public class ZleceniodawcaOsobaPrawna
    {
        public TOsobaPrawna OsPrawnaKlientIO { get; set; }

        [XmlElement("OsPrawnaOsobaUpowazniona")]
        public TOsobaFizycznaUpowazniona[] OsPrawnaOsobaUpowazniona { get; set; }
    }

    [XmlType(Namespace = Ns.Wzor)]
    public class Beneficjent
    {
        [XmlElement("DanePelne", typeof(BeneficjentDanePelne))]
        public object Item { get; set; }
    }

    [XmlType(Namespace = Ns.Wzor)]
    public class BeneficjentDanePelne
    {
        [XmlElement("OsFizyczna", typeof(TOsFizycznaUproszczona))]
        [XmlElement("OsPrawna", typeof(TOsobaPrawna))]
        public object Item { get; set; }

        public TOsobaFizycznaUpowazniona OsPrawnaOsobaUpowazniona { get; set; }
    }

    [XmlType(Namespace = Ns.Typy)]
    public class TRachunek
    {
        [XmlElement("IBAN", typeof(string))]
        [XmlElement("Kraj", typeof(string))]
        [XmlElement("NumerRachunku", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType2[] ItemsElementName { get; set; }
    }

    [XmlType(Namespace = Ns.Typy)]
    public class DokumentTozsamosci
    {
        public string RodzajDokumentu { get; set; }

        public string SeriaINumerDokumentu { get; set; }
    }

    [XmlType(Namespace = Ns.Typy)]
    public class TOsobaFizycznaUpowaznionaDokumentTozsamosci : DokumentTozsamosci
    {
    }

    /// <summary>
    /// A natural person with the identifier (PESEL, or date or country of birth) chosen by
    /// ItemsElementName.
    /// </summary>
    [XmlType(Namespace = Ns.Typy)]
    public class TOsFizycznaUproszczona
    {
        public string ImiePierwsze { get; set; }

        public string ImieDrugie { get; set; }

        public string Nazwisko { get; set; }

        public string Obywatelstwo { get; set; }

        [XmlElement("DataUrodzenia", typeof(DateTime), DataType = "date")]
        [XmlElement("KrajUrodzenia", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType3[] ItemsElementName { get; set; }

        public string KrajUrodzeniaOsoby { get; set; }

        public DokumentTozsamosci DokumentTozsamosci { get; set; }

        public TAdres AdresZamieszkania { get; set; }
    }

    [XmlType(Namespace = Ns.Typy)]
    public class TOsobaFizyczna : TOsFizycznaUproszczona
    {
    }

    [XmlType(Namespace = Ns.Typy)]
    public class TOsobaFizycznaUpowazniona
    {
        public string ImiePierwsze { get; set; }

        public string ImieDrugie { get; set; }

        public string Nazwisko { get; set; }

        public string Obywatelstwo { get; set; }

        [XmlElement("DataUrodzenia", typeof(DateTime), DataType = "date")]
        [XmlElement("KrajUrodzenia", typeof(string))]
        [XmlElement("PESEL", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType4[] ItemsElementName { get; set; }

        public string KrajUrodzeniaOsoby { get; set; }

        public TOsobaFizycznaUpowaznionaDokumentTozsamosci DokumentTozsamosci { get; set; }
    }

    [XmlType(Namespace = Ns.Typy)]
    public class TOsobaPrawna
    {
        public string NazwaPodmiotu { get; set; }

        public string FormaOrganizacyjna { get; set; }

        [XmlElement("DataRejestracji", typeof(DateTime), DataType = "date")]
        [XmlElement("Kraj", typeof(string))]
        [XmlElement("NazwaRejestru", typeof(string))]
        [XmlElement("NumerWRejestrze", typeof(string))]
        [XmlElement("PodmiotNIP", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType5[] ItemsElementName { get; set; }

        public TAdres AdresPodmiotu { get; set; }
    }

    [XmlType(Namespace = Ns.Typy)]
    public class TAdres
    {
        public string Ulica { get; set; }

        public TAdresKodPocztowy KodPocztowy { get; set; }

        public string Miejscowosc { get; set; }

        public string Kraj { get; set; }
    }

    [XmlType(Namespace = Ns.Typy)]
    public class TAdresKodPocztowy
    {
        [XmlElement("Kod", typeof(string))]
        [XmlElement("KodPL", typeof(string))]
        [XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }

        [XmlIgnore]
        public ItemChoiceType1 ItemElementName { get; set; }
    }

    /// <summary>
    /// A date, a period (Od, Do) or a time, chosen by ItemsElementName.
    /// </summary>
    [XmlType(Namespace = Ns.Meta)]
    public class DataTyp
    {
        [XmlElement("Czas", typeof(string))]
        [XmlElement("Do", typeof(string))]
        [XmlElement("Od", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items { get; set; }

        [XmlIgnore]
        public ItemsChoiceType[] ItemsElementName { get; set; }
    }
}
