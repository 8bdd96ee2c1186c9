using System.Collections.Generic;
using System.Xml.Serialization;

namespace Common.Migrations.JPK_FA.V4
{
    /// <summary>
    /// The parts of JPK_FA(4) that the conversion reads; the other elements are skipped.
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKPodmiot1
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFaktura
    {
        [XmlElement(DataType = "date")]
        public System.DateTime P_1 { get; set; }
        public string P_2A { get; set; }
        public string P_3A { get; set; }
        public string P_3B { get; set; }
        public string P_5B { get; set; }
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFakturaCtrl
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFakturaWiersz
    {
        public string P_2B { get; set; }
        public decimal P_11 { get; set; }
        public JPKFakturaWierszP_12 P_12 { get; set; }
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum JPKFakturaWierszP_12
    {
        [XmlEnum("23")] Item23,
        [XmlEnum("22")] Item22,
        [XmlEnum("8")] Item8,
        [XmlEnum("7")] Item7,
        [XmlEnum("5")] Item5,
        [XmlEnum("4")] Item4,
        [XmlEnum("3")] Item3,
        [XmlEnum("0")] Item0,
        zw,
        oo,
        np
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKFakturaWierszCtrl
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKZamowienie
    {
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class JPKZamowienieCtrl
    {
    }

    /// <summary>
    /// Code of the tax office, kept as its text.
    /// </summary>
    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public class TKodUS
    {
        [XmlText]
        public string Value { get; set; }
    }

    [XmlType(Namespace = "http://jpk.mf.gov.pl/wzor/2022/02/17/02171/")]
    public enum TKodFormularza
    {
        JPK_FA
    }
}
