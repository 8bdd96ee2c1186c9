using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Common.Migrations.JPK
{
    /// <summary>
    /// The sales rows of a JPK_VAT file; each version reads its own XML namespace.
    /// </summary>
    public class JpkVat
    {
        [XmlElement("SprzedazWiersz")]
        public List<SprzedazWiersz> SprzedazWiersz { get; set; } = new List<SprzedazWiersz>();

        protected static T Load<T>(string file, string ns) where T : JpkVat
        {
            using (var reader = XmlReader.Create(file))
            {
                reader.MoveToContent();
                if (reader.NamespaceURI != ns)
                    throw new Exception("Nieobsługiwana wersja pliku JPK: " + reader.NamespaceURI);
                return (T)new XmlSerializer(typeof(T), null, new Type[0], new XmlRootAttribute("JPK") { Namespace = ns }, ns).Deserialize(reader);
            }
        }
    }

    public class SprzedazWiersz
    {
        public string NrKontrahenta { get; set; }
        public string NazwaKontrahenta { get; set; }
        public string DowodSprzedazy { get; set; }
        [XmlElement(DataType = "date")]
        public DateTime DataWystawienia { get; set; }
        public decimal K_13 { get; set; }
        public decimal K_15 { get; set; }
        public decimal K_16 { get; set; }
        public decimal K_17 { get; set; }
        public decimal K_18 { get; set; }
        public decimal K_19 { get; set; }
        public decimal K_20 { get; set; }
    }
}

namespace Common.Migrations.JPK.V2
{
    public class JPK : JpkVat
    {
        public static JPK LoadFromFile(string file)
        {
            return Load<JPK>(file, "http://jpk.mf.gov.pl/wzor/2016/10/26/10261/");
        }
    }
}

namespace Common.Migrations.JPK.V3
{
    public class JPK : JpkVat
    {
        public static JPK LoadFromFile(string file)
        {
            return Load<JPK>(file, "http://jpk.mf.gov.pl/wzor/2017/11/13/1113/");
        }
    }
}
