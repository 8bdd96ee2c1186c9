/*
 * Plain classes that XmlSerializer fills from a nested XML document: a KONTRAHENCI root holding a
 * version number and repeated KONTRAHENT elements, each with one ADRESY/ADRES block, plus
 * POZYCJE/POZYCJA rows and a JPK block of flag fields. The classes carry data only. The XML names
 * come from the ElementName strings, not from the property names, so renaming a property keeps the
 * mapping but changing an ElementName breaks it. An element missing from the input leaves a string
 * property null and a numeric one at 0. An element that is present but empty or not a number makes
 * deserialization of an int or double property fail.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Common.Migrations.Classes
{
    /// <summary>
    /// XmlRoot only takes effect when ADRES is the type given to the serializer; nested inside
    /// ADRESY, the element name comes from the XmlElement attribute on ADRESY.ADRES.
    /// </summary>
    [XmlRoot(ElementName = "ADRES")]
    public class ADRES
    {
        [XmlElement(ElementName = "TYP_POLOZENIA_PUNKTU_SPRZEDAZY")]
        public string TYPPOLOZENIAPUNKTUSPRZEDAZY { get; set; }
        [XmlElement(ElementName = "TYP_DRUKOWANY_NA_FAKTURZE")]
        public string TYPDRUKOWANYNAFAKTURZE { get; set; }
        [XmlElement(ElementName = "KOD_POCZTOWY")]
        public string KODPOCZTOWY { get; set; }
        [XmlElement(ElementName = "MIASTO")]
        public string MIASTO { get; set; }
        [XmlElement(ElementName = "PANSTWO")]
        public string PANSTWO { get; set; }
        [XmlElement(ElementName = "NR_DOMU")]
        public string NRDOMU { get; set; }
        [XmlElement(ElementName = "NR_LOKALU")]
        public string NRLOKALU { get; set; }
        [XmlElement(ElementName = "ULICA")]
        public string ULICA { get; set; }
        [XmlElement(ElementName = "ADRES_1")]
        public string ADRES1 { get; set; }
        [XmlElement(ElementName = "ADRES_2")]
        public string ADRES2 { get; set; }
    }

    [XmlRoot(ElementName = "ADRESY")]
    public class ADRESY
    {
        /// <summary>
        /// A single property rather than a list, so the model holds one ADRES per ADRESY block.
        /// </summary>
        [XmlElement(ElementName = "ADRES")]
        public ADRES ADRES { get; set; }
    }

    [XmlRoot(ElementName = "KONTRAHENT")]
    public class KONTRAHENT
    {
        [XmlElement(ElementName = "CSK")]
        public string CSK { get; set; }
        [XmlElement(ElementName = "SYMBOL")]
        public string SYMBOL { get; set; }
        [XmlElement(ElementName = "NAZWA_PELNA_1")]
        public string NAZWAPELNA1 { get; set; }
        /// <summary>
        /// NAZWA_PELNA_2, REGON, PESEL and BLAD are typed object, so the serializer does not turn
        /// their content into a string; code that reads them has to handle whatever object the
        /// serializer produces.
        /// </summary>
        [XmlElement(ElementName = "NAZWA_PELNA_2")]
        public object NAZWAPELNA2 { get; set; }
        [XmlElement(ElementName = "NAZWA_SKROCONA")]
        public string NAZWASKROCONA { get; set; }
        [XmlElement(ElementName = "NIP")]
        public string NIP { get; set; }
        [XmlElement(ElementName = "REGON")]
        public object REGON { get; set; }
        [XmlElement(ElementName = "PESEL")]
        public object PESEL { get; set; }
        [XmlElement(ElementName = "DOSTAWCA")]
        public string DOSTAWCA { get; set; }
        [XmlElement(ElementName = "ODBIORCA")]
        public string ODBIORCA { get; set; }
        [XmlElement(ElementName = "DETALISTA")]
        public string DETALISTA { get; set; }
        [XmlElement(ElementName = "KONTRAHENT_PL")]
        public string KONTRAHENTPL { get; set; }
        [XmlElement(ElementName = "KONTRAHENT_UE")]
        public string KONTRAHENTUE { get; set; }
        [XmlElement(ElementName = "KONTRAHENT_POZA_UE")]
        public string KONTRAHENTPOZAUE { get; set; }
        [XmlElement(ElementName = "ADRESY")]
        public ADRESY ADRESY { get; set; }
        [XmlElement(ElementName = "BLAD")]
        public object BLAD { get; set; }
    }

    [XmlRoot(ElementName = "KONTRAHENCI")]
    public class KONTRAHENCI
    {
        /// <summary>
        /// Parsed with XML number rules, independent of the machine's culture, so the value must
        /// use a dot as the decimal separator.
        /// </summary>
        [XmlElement(ElementName = "WERSJA")]
        public double WERSJA { get; set; }
        /// <summary>
        /// XmlElement on a List maps each KONTRAHENT element directly under KONTRAHENCI, with no
        /// wrapper element, and fills the list in document order.
        /// </summary>
        [XmlElement(ElementName = "KONTRAHENT")]
        public List<KONTRAHENT> KONTRAHENT { get; set; }
    }


    [XmlRoot(ElementName = "POZYCJA")]
    public class POZYCJA
    {
        [XmlElement(ElementName = "ID_POZYCJI")]
        public string IDPOZYCJI { get; set; }
        [XmlElement(ElementName = "SYMBOL_ST_VAT")]
        public string SYMBOLSTVAT { get; set; }
        /// <summary>
        /// The MPK and WALUTA fields are int and are parsed on read, while the account numbers,
        /// amounts and comments stay strings; an amount such as "1234,56" is kept exactly as
        /// written, with no number parsing here.
        /// </summary>
        [XmlElement(ElementName = "MPK_NETTO")]
        public int MPKNETTO { get; set; }
        [XmlElement(ElementName = "KONTO_NETTO")]
        public string KONTONETTO { get; set; }
        [XmlElement(ElementName = "KWOTA_NETTO")]
        public string KWOTANETTO { get; set; }
        [XmlElement(ElementName = "WALUTA_NETTO")]
        public int WALUTANETTO { get; set; }
        [XmlElement(ElementName = "KOMENTARZ_NETTO")]
        public string KOMENTARZNETTO { get; set; }
        [XmlElement(ElementName = "MPK_VAT")]
        public int MPKVAT { get; set; }
        [XmlElement(ElementName = "KONTO_VAT")]
        public string KONTOVAT { get; set; }
        [XmlElement(ElementName = "KWOTA_VAT")]
        public string KWOTAVAT { get; set; }
        [XmlElement(ElementName = "WALUTA_VAT")]
        public int WALUTAVAT { get; set; }
        [XmlElement(ElementName = "KOMENTARZ_VAT")]
        public string KOMENTARZVAT { get; set; }
    }

    [XmlRoot(ElementName = "POZYCJE")]
    public class POZYCJE
    {
        /// <summary>
        /// Repeated POZYCJA elements sit directly under POZYCJE and are collected in document
        /// order.
        /// </summary>
        [XmlElement(ElementName = "POZYCJA")]
        public List<POZYCJA> POZYCJA { get; set; }
    }

    [XmlRoot(ElementName = "JPK")]
    public class JPK
    {
        /// <summary>
        /// Every field from GTU_01 through MPP is an int read as a number; nothing here restricts
        /// it to 0 or 1, so any integer in the XML is accepted.
        /// </summary>
        [XmlElement(ElementName = "GTU_01")]
        public int GTU01 { get; set; }
        [XmlElement(ElementName = "GTU_02")]
        public int GTU02 { get; set; }
        [XmlElement(ElementName = "GTU_03")]
        public int GTU03 { get; set; }
        [XmlElement(ElementName = "GTU_04")]
        public int GTU04 { get; set; }
        [XmlElement(ElementName = "GTU_05")]
        public int GTU05 { get; set; }
        [XmlElement(ElementName = "GTU_06")]
        public int GTU06 { get; set; }
        [XmlElement(ElementName = "GTU_07")]
        public int GTU07 { get; set; }
        [XmlElement(ElementName = "GTU_08")]
        public int GTU08 { get; set; }
        [XmlElement(ElementName = "GTU_09")]
        public int GTU09 { get; set; }
        [XmlElement(ElementName = "GTU_10")]
        public int GTU10 { get; set; }
        [XmlElement(ElementName = "GTU_11")]
        public int GTU11 { get; set; }
        [XmlElement(ElementName = "GTU_12")]
        public int GTU12 { get; set; }
        [XmlElement(ElementName = "GTU_13")]
        public int GTU13 { get; set; }
        [XmlElement(ElementName = "SW")]
        public int SW { get; set; }
        [XmlElement(ElementName = "EE")]
        public int EE { get; set; }
        [XmlElement(ElementName = "TP")]
        public int TP { get; set; }
        [XmlElement(ElementName = "TT_WNT")]
        public int TTWNT { get; set; }
        [XmlElement(ElementName = "TT_D")]
        public int TTD { get; set; }
        [XmlElement(ElementName = "MR_T")]
        public int MRT { get; set; }
        [XmlElement(ElementName = "MR_UZ")]
        public int MRUZ { get; set; }
        [XmlElement(ElementName = "I_42")]
        public int I42 { get; set; }
        [XmlElement(ElementName = "I_63")]
        public int I63 { get; set; }
        [XmlElement(ElementName = "B_SPV")]
        public int BSPV { get; set; }
        [XmlElement(ElementName = "B_SPV_DOSTAWA")]
        public int BSPVDOSTAWA { get; set; }
        [XmlElement(ElementName = "B_MPV_PROWIZJA")]
        public int BMPVPROWIZJA { get; set; }
        [XmlElement(ElementName = "WSTO_EE")]
        public int WSTOEE { get; set; }
        [XmlElement(ElementName = "IED")]
        public int IED { get; set; }
        [XmlElement(ElementName = "MPP")]
        public int MPP { get; set; }
        /// <summary>
        /// The only text field in JPK, stored as given without any check.
        /// </summary>
        [XmlElement(ElementName = "TYP_DOKUMENTU")]
        public string TYPDOKUMENTU { get; set; }
    }
}
