// Stand-in for the KSeF client library's session: logs in with a NIP and its authorisation token and asks the
// KSeF service (Adres; KSEF_URL, by default the local SerwerKsef) for the invoices of a period.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Xml.Serialization;
using Ksef.Logic.FakturaItems;

namespace Ksef.Logic
{
    /// <summary>
    /// Which side of the invoice the logged-in NIP is.
    /// </summary>
    public enum TypFakturyKsef
    {
        Sprzedaz,
        Zakup
    }

    /// <summary>
    /// One invoice as KSeF holds it: its KSeF number (NIP-yyyyMMdd-...) and its content.
    /// </summary>
    public class FakturaKsef
    {
        public string NumerKsef { get; set; } = string.Empty;
        public Faktura Faktura { get; set; } = new Faktura();
    }

    [XmlRoot("Zapytanie")]
    public class ZapytanieKsef
    {
        public string Nip { get; set; }
        public string Token { get; set; }
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        public TypFakturyKsef Typ { get; set; }
    }

    public class KsefClient
    {
        public static string Adres { get; set; } = Environment.GetEnvironmentVariable("KSEF_URL") ?? "http://127.0.0.1:18096/";

        private readonly string nip;
        private readonly string token;

        public KsefClient(string nip, string token)
        {
            if (string.IsNullOrEmpty(token))
            {
                throw new Exception("Brak tokenu KSeF dla NIP " + nip);
            }

            this.nip = nip;
            this.token = token;
        }

        public List<FakturaKsef> PobierzFaktury(DateTime dataOd, DateTime dataDo, TypFakturyKsef typ)
        {
            var zapytanie = new ZapytanieKsef { Nip = nip, Token = token, DataOd = dataOd, DataDo = dataDo, Typ = typ };
            var request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(Adres), "faktury"));
            request.Method = "POST";
            request.ContentType = "application/xml; charset=utf-8";
            using (var s = request.GetRequestStream())
                new XmlSerializer(typeof(ZapytanieKsef)).Serialize(s, zapytanie);
            try
            {
                using (var response = request.GetResponse())
                using (var s = response.GetResponseStream())
                    return (List<FakturaKsef>)new XmlSerializer(typeof(List<FakturaKsef>)).Deserialize(s);
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (var r = new StreamReader(ex.Response.GetResponseStream()))
                    throw new Exception("KSeF: " + r.ReadToEnd());
            }
        }
    }
}
