// Stand-in for the e-ZLA client library: asks the e-ZLA service (Adres; EZLA_URL, by default the local SerwerEZla)
// for a payer's certificates and writes them to CSV.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Serialization;

namespace EZwolnienia
{
    public class EZlaApi
    {
        public static string Adres { get; set; } = Environment.GetEnvironmentVariable("EZLA_URL") ?? "http://127.0.0.1:18095/";

        public List<DokumentyEzla> Items { get; private set; } = new List<DokumentyEzla>();

        public void Pobierz(string login, string haslo, string nip, DateTime dataOd, string hasloZip)
        {
            var zapytanie = new ZapytanieEzla { Login = login, Haslo = haslo, Nip = nip, DataOd = dataOd, HasloZip = hasloZip };
            var request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(Adres), "zwolnienia"));
            request.Method = "POST";
            request.ContentType = "application/xml; charset=utf-8";
            using (var s = request.GetRequestStream())
                new XmlSerializer(typeof(ZapytanieEzla)).Serialize(s, zapytanie);
            try
            {
                using (var response = request.GetResponse())
                using (var s = response.GetResponseStream())
                    Items = (List<DokumentyEzla>)new XmlSerializer(typeof(List<DokumentyEzla>)).Deserialize(s);
            }
            catch (WebException e) when (e.Response != null)
            {
                using (var r = new StreamReader(e.Response.GetResponseStream(), Encoding.UTF8))
                    throw new Exception("e-ZLA: " + r.ReadToEnd(), e);
            }
        }
    }

    public static class Extensions
    {
        public static void ItemToCsvFile(List<DokumentyEzla> items, string path)
        {
            var lines = new List<string> { "Seria;Numer;PESEL;Imie;Nazwisko;DataOd;DataDo;KodChorobyA;KodChorobyB;KodPokrewienstwa" };
            lines.AddRange(items.Select(d => string.Join(";", d.DaneDokumentu.Seria, d.DaneDokumentu.Numer, d.DaneUbezpieczonego.Identyfikator.Wartosc,
                d.DaneUbezpieczonego.Imie, d.DaneUbezpieczonego.Nazwisko, d.DaneDokumentu.OkresZwolnienia.DataOd.ToString("yyyy-MM-dd"),
                d.DaneDokumentu.OkresZwolnienia.DataDo.ToString("yyyy-MM-dd"), d.DaneDokumentu.KodChorobyA, d.DaneDokumentu.KodChorobyB, d.DaneDokumentu.KodPokrewienstwa)));
            File.WriteAllLines(path, lines, Encoding.UTF8);
        }
    }
}
