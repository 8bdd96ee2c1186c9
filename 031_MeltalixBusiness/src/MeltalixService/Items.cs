namespace Meltalix.Business.MeltalixService
{
    // Items returned by the maker's service that Reference.cs lacks. Only invoiceEx3 is read by
    // the program (FakturyOnlineCreator); the others pass through the client as they are.

    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:MeltalixWebApi")]
    public class invoiceEx3
    {
        public string id { get; set; }
        public string type { get; set; }
        public string number { get; set; }
        public string issueDate { get; set; }
        public string saleDate { get; set; }
        public string paymentDate { get; set; }
        public string payMethod { get; set; }
        public string place { get; set; }
        public string buyerName { get; set; }
        public string buyerStreet { get; set; }
        public string buyerNumber { get; set; }
        public string buyerFlat { get; set; }
        public string buyerZip { get; set; }
        public string buyerCity { get; set; }
        public string buyerCountry { get; set; }
        public string buyerNip { get; set; }
        public string buyerNipType { get; set; }
        public string buyerIsPerson { get; set; }
        public string net { get; set; }
        public string vat { get; set; }
        public string gross { get; set; }
        public string paid { get; set; }
        public string notes { get; set; }
        public string currency { get; set; }
        public string currencyRate { get; set; }
        public string[] gtu { get; set; }
        public string[] procedures { get; set; }
        public invoiceLineEx3[] lines { get; set; }
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:MeltalixWebApi")]
    public class invoice
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:MeltalixWebApi")]
    public class invoiceEx
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:MeltalixWebApi")]
    public class invoiceLine
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:MeltalixWebApi")]
    public class scanItem
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:MeltalixWebApi")]
    public class scanItemEx
    {
    }

    [System.Xml.Serialization.SoapTypeAttribute(Namespace = "urn:MeltalixWebApi")]
    public class ScanInfoItem
    {
    }
}
