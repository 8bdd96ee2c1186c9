// Stands in for the e-Nadawca SOAP service (the post's electronic sender) behind the same listener: a parcel it is
// given (addShipment) gets a tracking number (numerNadania) and waits in the buffer (getEnvelopeBufor) until it is
// removed (clearEnvelopeByGuids) or sent from a post office (sendEnvelope); getPrintForParcel answers with a PDF of
// the address labels of the parcels it holds, made from their data, and with an error for a GUID it does not hold.
// What it holds is kept in <store>/<service>/przesylki.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml.Linq;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace MeltalixServices
{
    public partial class ServicesHost
    {
        private const string ENadawcaNs = "http://e-nadawca.poczta-polska.pl";
        private static readonly object eNadawcaSync = new object();

        private bool AnswerENadawca(HttpListenerContext ctx, string service, string operation, XElement call)
        {
            XNamespace ns = ENadawcaNs;
            if (call.Name.Namespace != ns)
                return false;
            string Arg(XElement e, string name) => (string)e.Elements().FirstOrDefault(a => a.Name.LocalName == name) ?? string.Empty;
            var idBufor = Arg(call, "idBufor").Length > 0 ? Arg(call, "idBufor") : "0";
            var answer = new List<XElement>();
            lock (eNadawcaSync)
            {
                var file = Path.Combine(StoreDir, service, "przesylki.xml");
                var stan = File.Exists(file) ? XElement.Load(file) : new XElement("przesylki");
                var przesylki = stan.Elements("przesylka").ToList();
                var bufor = przesylki.Where(p => (string)p.Attribute("stan") == "bufor" && (string)p.Attribute("idBufor") == idBufor).ToList();
                switch (operation)
                {
                    case "addShipment":
                        foreach (var p in call.Elements().Where(e => e.Name.LocalName == "przesylki"))
                        {
                            var guid = Arg(p, "guid");
                            var retval = new XElement("retval", new XElement(ns + "guid", guid));
                            if (guid.Length == 0 || przesylki.Any(a => (string)a.Attribute("guid") == guid))
                            {
                                retval.Add(ENadawcaBlad(ns, guid.Length == 0 ? 1001 : 1002,
                                    guid.Length == 0 ? "Przesyłka nie ma identyfikatora guid" : $"Przesyłka o guid {guid} już istnieje", guid));
                            }
                            else
                            {
                                var numer = NumerNadania(przesylki.Count + 1);
                                var nowa = new XElement("przesylka", new XAttribute("guid", guid), new XAttribute("numerNadania", numer),
                                    new XAttribute("stan", "bufor"), new XAttribute("idBufor", idBufor),
                                    p.Elements().Where(e => e.Name.LocalName != "guid" && e.Name.LocalName != "numerNadania"));
                                przesylki.Add(nowa);
                                stan.Add(nowa);
                                retval.Add(new XElement(ns + "numerNadania", numer));
                            }
                            answer.Add(retval);
                        }
                        break;
                    case "getEnvelopeBufor":
                        answer.AddRange(bufor.Select(p => new XElement("przesylka",
                            new XElement(ns + "guid", (string)p.Attribute("guid")),
                            new XElement(ns + "numerNadania", (string)p.Attribute("numerNadania")),
                            p.Elements())));
                        break;
                    case "clearEnvelopeByGuids":
                        var usuwane = call.Elements().Where(e => e.Name.LocalName == "guid").Select(e => e.Value).ToList();
                        bufor.Where(p => usuwane.Contains((string)p.Attribute("guid"))).ToList().ForEach(p => p.SetAttributeValue("stan", "usunieta"));
                        break;
                    case "sendEnvelope":
                        if (bufor.Count == 0)
                        {
                            answer.Add(ENadawcaBlad(ns, 1003, "Bufor nie zawiera przesyłek do wysłania", null, false));
                            break;
                        }
                        var koperta = przesylki.Select(p => (int?)p.Attribute("idEnvelope") ?? 0).DefaultIfEmpty(0).Max() + 1;
                        foreach (var p in bufor)
                        {
                            p.SetAttributeValue("stan", "wyslana");
                            p.SetAttributeValue("idEnvelope", koperta);
                            p.SetAttributeValue("urzadNadania", Arg(call, "urzadNadania"));
                            p.SetAttributeValue("dataNadania", DateTime.Now.ToString("yyyy-MM-dd"));
                        }
                        answer.Add(new XElement("idEnvelope", koperta));
                        break;
                    case "getPrintForParcel":
                        var etykiety = new List<XElement>();
                        foreach (var guid in call.Elements().Where(e => e.Name.LocalName == "guid").Select(e => e.Value))
                        {
                            var p = przesylki.FirstOrDefault(a => (string)a.Attribute("guid") == guid && (string)a.Attribute("stan") != "usunieta");
                            if (p == null)
                                answer.Add(ENadawcaBlad(ns, 1004, $"Brak przesyłki o guid {guid}", guid, false));
                            else
                                etykiety.Add(p);
                        }
                        if (etykiety.Count > 0)
                            answer.Insert(0, new XElement("printResult", new XElement(ns + "print", Convert.ToBase64String(Etykiety(etykiety)))));
                        break;
                    default:
                        return false;
                }
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                stan.Save(file);
            }
            var envelope = new XElement(XName.Get("Envelope", SoapNs), new XAttribute(XNamespace.Xmlns + "soap", SoapNs),
                new XElement(XName.Get("Body", SoapNs), new XElement(ns + (operation + "Response"), answer)));
            Answer(ctx, 200, "text/xml; charset=utf-8", "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
            return true;
        }

        /// <summary>
        /// An error as the service gives it: inside an item (qualified) or as the operation's own error part.
        /// </summary>
        private static XElement ENadawcaBlad(XNamespace ns, int numer, string opis, string guid, bool wPozycji = true)
        {
            var blad = new XElement(wPozycji ? ns + "error" : "error", new XElement(ns + "errorNumber", numer), new XElement(ns + "errorDesc", opis));
            if (!string.IsNullOrEmpty(guid))
                blad.Add(new XElement(ns + "guid", guid));
            return blad;
        }

        /// <summary>
        /// A domestic tracking number: 20 digits, the last a check digit (weights 3 and 1 from the right).
        /// </summary>
        private static string NumerNadania(int kolejny)
        {
            var cyfry = "00" + kolejny.ToString("D17");
            var suma = cyfry.Reverse().Select((c, i) => (c - '0') * (i % 2 == 0 ? 3 : 1)).Sum();
            return cyfry + (10 - suma % 10) % 10;
        }

        /// <summary>
        /// One A6 label (landscape) for each parcel: the tracking number, the addressee's address, weight and GUID.
        /// </summary>
        private static byte[] Etykiety(List<XElement> przesylki)
        {
            string Pole(XElement e, string name) => (string)e?.Elements().FirstOrDefault(a => a.Name.LocalName == name) ?? string.Empty;
            var builder = new PdfDocumentBuilder();
            var czcionka = new[] { "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "arial.ttf") }
                .Where(File.Exists).Select(f => builder.AddTrueTypeFont(File.ReadAllBytes(f))).FirstOrDefault()
                ?? builder.AddStandard14Font(Standard14Font.Helvetica);
            foreach (var p in przesylki)
            {
                var adres = p.Elements().FirstOrDefault(e => e.Name.LocalName == "adres");
                var lokal = Pole(adres, "numerLokalu");
                var page = builder.AddPage(420, 298);
                page.DrawRectangle(new PdfPoint(12, 12), 396, 274, 1.5);
                page.AddText("Przesyłka listowa polecona", 11, new PdfPoint(24, 262), czcionka);
                page.AddText("Masa: " + Pole(p, "masa") + " g", 11, new PdfPoint(300, 262), czcionka);
                page.AddText("Numer nadania", 9, new PdfPoint(24, 234), czcionka);
                page.AddText((string)p.Attribute("numerNadania"), 18, new PdfPoint(24, 212), czcionka);
                page.DrawLine(new PdfPoint(12, 198), new PdfPoint(408, 198), 1);
                page.AddText("Adresat", 9, new PdfPoint(150, 176), czcionka);
                page.AddText(Pole(adres, "nazwa"), 13, new PdfPoint(150, 156), czcionka);
                page.AddText((Pole(adres, "ulica") + " " + Pole(adres, "numerDomu") + (lokal.Length > 0 ? "/" + lokal : string.Empty)).Trim(), 13, new PdfPoint(150, 138), czcionka);
                page.AddText((Pole(adres, "kodPocztowy") + " " + Pole(adres, "miejscowosc")).Trim(), 13, new PdfPoint(150, 120), czcionka);
                if (p.Attribute("urzadNadania") != null)
                    page.AddText($"Nadano {(string)p.Attribute("dataNadania")} w urzędzie {(string)p.Attribute("urzadNadania")}", 8, new PdfPoint(24, 40), czcionka);
                page.AddText("GUID " + (string)p.Attribute("guid"), 8, new PdfPoint(24, 24), czcionka);
            }
            return builder.Build();
        }
    }
}
