namespace Meltalix.Business.ENadawcaService
{
    // Data types of the e-Nadawca service. Only what the program reads is spelled out; the other
    // types are passed through the client as they are.

    public class errorType
    {
        public string errorDesc { get; set; }
    }

    public class PrintType
    {
        public PrintKindEnum kind { get; set; }
        public PrintMethodEnum method { get; set; }
    }

    public enum PrintKindEnum
    {
        PZA
    }

    public enum PrintMethodEnum
    {
        FORCE
    }

    public class PrintResultType
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
        public byte[] print { get; set; }
    }

    [System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema = false)]
    public enum ItemsChoiceType
    {
        numerNadania,
        startDate,
        stopDate
    }

    public class accountType
    {
    }

    public class addressLabelContent
    {
    }

    public class AddressType
    {
    }

    public class addShipmentResponseItemType
    {
        public string guid { get; set; }
        public string numerNadania { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("error")]
        public errorType[] error { get; set; }
    }

    public class adresType
    {
        public string nazwa { get; set; }
        public string ulica { get; set; }
        public string numerDomu { get; set; }
        public string numerLokalu { get; set; }
        public string miejscowosc { get; set; }
        public string kodPocztowy { get; set; }
    }

    public class buforType
    {
    }

    public class checklistTemplateType
    {
    }

    public class CustomsDeclarationType
    {
    }

    public class dataZlozeniaType
    {
    }

    public class DeliveryMethodType
    {
    }

    public class envelopeStatusType
    {
    }

    public class envelopeInfoType
    {
    }

    public class EZDOPakietType
    {
    }

    public class EZDOPrzesylkaType
    {
    }

    public class idWojewodztwoType
    {
    }

    public class jednostkaOrganizacyjnaType
    {
    }

    public class kartaType
    {
    }

    public class kategoriePowodowReklamacjiType
    {
    }

    public class kierunekType
    {
    }

    public class LibraryForLegalDepositType
    {
    }

    public class obszarAdresowyResponseType
    {
    }

    public class obszarAdresowyType
    {
    }

    public class oczekujeNaZgodeEZwrotType
    {
    }

    public class pakietType
    {
    }

    public class parcelContentType
    {
    }

    public class placowkaPocztowaType
    {
    }

    public class profilType
    {
    }

    public class przesylkaEPOType
    {
    }

    public class przesylkaFullType
    {
    }

    public class przesylkaShortType
    {
    }

    public class przesylkaType
    {
        public string guid { get; set; }
        public string numerNadania { get; set; }
        public adresType adres { get; set; }
        public int masa { get; set; }
    }

    public class reklamacjaInfoType
    {
    }

    public class reklamacjaRozpatrzonaType
    {
    }

    public class reklamowanaPrzesylkaType
    {
    }

    public class returnDocumentProfileType
    {
    }

    public class shopEZwrotyInfoType
    {
    }

    public class shopEZwrotyType
    {
    }

    public class statusZgodyEZwrotNameType
    {
    }

    public class statusZgodyEZwrotType
    {
    }

    public class trasaRequestType
    {
    }

    public class trasaResponseType
    {
    }

    public class ubezpieczeniaInfoType
    {
    }

    public class urzadNadaniaFullType
    {
    }

    public class urzadWydaniaEPrzesylkiType
    {
    }

    public class uslugiType
    {
    }

    public class wplataCKPType
    {
    }

    public class zalacznikDoReklamacjiType
    {
    }
}
