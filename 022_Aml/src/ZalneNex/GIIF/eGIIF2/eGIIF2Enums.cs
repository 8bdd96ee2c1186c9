using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace ZalneNex.GIIF.eGIIF2
{
    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum DostepTypDostepnosc
    {
        wszystko,
        metadane,
        niedostepne,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/wzor/2019/06/11/7927/", IncludeInSchema = false)]
    public enum ItemChoiceType
    {
        DataICzasTr,
        DataTr,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema = false)]
    public enum ItemChoiceType1
    {
        Kod,
        KodPL,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema = false)]
    public enum ItemChoiceType2
    {
        Kod,
        KodPL,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        Czas,
        Do,
        Od,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/", IncludeInSchema = false)]
    public enum ItemsChoiceType1
    {
        Email,
        Faks,
        InnyKontakt,
        Telefon,
        URIKontakt,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema = false)]
    public enum ItemsChoiceType2
    {
        IBAN,
        Kraj,
        NumerRachunku,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema = false)]
    public enum ItemsChoiceType3
    {
        DataUrodzenia,
        KrajUrodzenia,
        PESEL,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema = false)]
    public enum ItemsChoiceType4
    {
        DataUrodzenia,
        KrajUrodzenia,
        PESEL,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema = false)]
    public enum ItemsChoiceType5
    {
        DataRejestracji,
        Kraj,
        NazwaRejestru,
        NumerWRejestrze,
        PodmiotNIP,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema = false)]
    public enum ItemsChoiceType6
    {
        DataUrodzenia,
        KrajUrodzenia,
        PESEL,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", IncludeInSchema = false)]
    public enum ItemsChoiceType7
    {
        DataRejestracji,
        Kraj,
        NazwaRejestru,
        NumerWRejestrze,
        PodmiotNIP,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(AnonymousType = true, Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum RodzajDokumentuTypKategoria
    {
        kolekcja,
        daneStrukturalne,
        wydarzenie,
        obraz,
        zasóbInteraktywny,
        obrazRuchomy,
        obiektFizyczny,
        usługa,
        oprogramowanie,
        muzyka,
        obrazNieruchomy,
        tekst,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [XmlType(Namespace = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/")]
    public enum RodzajRelacjiTyp
    {
        maFormat,
        jestFormatem,
        maWersje,
        jestWersja,
        maCzesc,
        jestCzescia,
        maOdniesienie,
        odnosiSieDo,
        maZrodlo,
        wymaga,
        jestWymagany,
        maDekretacje,
        jestDekretacja,
        inna,
    }
}
