// Stands in for the client repository of the maker's service behind the same SOAP service: the declarations an office
// sends for its clients (updateCustomerVAT, updateCustomerZUS, updateCustomerPersonZUS, updateCustomerPIT,
// updateCustomerCIT, updateCustomerEmployeePIT, updateCustomerYearlyPIT, updateCustomerPPK, updateCustomerEightPIT)
// and the clients' register documents (sendDocumentRepository), kept in <store>/<service>/repozytorium.xml. A
// declaration is answered status 1 when it is new and 0 when it replaces the one held for the same company, kind,
// person, period and type; a document gets the id of the one held for the same company, register and number, else a
// new one (a given id it does not hold is an error). A call whose session key the service did not give
// (getMeltalixSessionKey) is refused with a fault.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Xml.Linq;

namespace MeltalixServices
{
    public partial class ServicesHost
    {
        private static readonly object repozytoriumSync = new object();

        private static readonly string[] DeklaracjeOperacje =
        {
            "updateCustomerVAT", "updateCustomerZUS", "updateCustomerPersonZUS", "updateCustomerPIT", "updateCustomerCIT",
            "updateCustomerEmployeePIT", "updateCustomerYearlyPIT", "updateCustomerPPK", "updateCustomerEightPIT"
        };

        private static readonly string[] KluczDeklaracji = { "company_nip", "person_nip_pesel", "year", "period", "type" };

        /// <summary>
        /// The declarations held for a company (its NIP), in the order they came.
        /// </summary>
        public List<XElement> DeklaracjeKlienta(string service, string nip)
        {
            lock (repozytoriumSync)
            {
                return Repozytorium(service).Elements("deklaracja").Where(d => Nip((string)d.Element("company_nip")) == Nip(nip)).ToList();
            }
        }

        /// <summary>
        /// The register documents held for a company (the owner_nip they were sent with), in the order they came.
        /// </summary>
        public List<XElement> DokumentyKlienta(string service, string nip)
        {
            lock (repozytoriumSync)
            {
                return Repozytorium(service).Elements("dokument").Where(d => Nip((string)d.Element("owner_nip")) == Nip(nip)).ToList();
            }
        }

        /// <summary>
        /// A new session key of the service, kept so that later calls can be checked.
        /// </summary>
        private string KluczSesji(string service)
        {
            var klucz = Guid.NewGuid().ToString("N");
            lock (repozytoriumSync)
            {
                Directory.CreateDirectory(Path.Combine(StoreDir, service));
                File.AppendAllText(Path.Combine(StoreDir, service, "kluczeSesji.txt"), klucz + Environment.NewLine);
            }
            return klucz;
        }

        private bool AnswerRepository(HttpListenerContext ctx, string service, string operation, XElement call)
        {
            var deklaracja = DeklaracjeOperacje.Contains(operation);
            if (!deklaracja && operation != "sendDocumentRepository")
                return false;

            var args = call.Elements().Select(e => Rozwin(e, call.Parent)).ToList();
            string Arg(string name) => (string)args.FirstOrDefault(a => a.Name.LocalName == name) ?? string.Empty;
            var time = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
            string odpowiedz;
            lock (repozytoriumSync)
            {
                var klucze = Path.Combine(StoreDir, service, "kluczeSesji.txt");
                if (Arg("sessionkey").Length == 0 || !File.Exists(klucze) || !File.ReadAllLines(klucze).Contains(Arg("sessionkey")))
                {
                    RepozytoriumBlad(ctx, "Nieprawidłowy klucz sesji");
                    return true;
                }

                var stan = Repozytorium(service);
                var dane = args.Where(a => a.Name.LocalName != "sessionkey" && a.Name.LocalName != "apikey" && a.Name.LocalName != "id").ToList();
                if (deklaracja)
                {
                    var klucz = KluczDeklaracji.Select(n => n == "company_nip" ? Nip(Arg(n)) : Arg(n)).ToList();
                    var dawna = stan.Elements("deklaracja").FirstOrDefault(d => (string)d.Attribute("rodzaj") == operation &&
                        KluczDeklaracji.Select(n => n == "company_nip" ? Nip((string)d.Element(n)) : (string)d.Element(n) ?? string.Empty).SequenceEqual(klucz));
                    dawna?.Remove();
                    stan.Add(new XElement("deklaracja", new XAttribute("rodzaj", operation), new XAttribute("czas", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), dane));
                    odpowiedz = Part("status", "xsd:integer", dawna == null ? "1" : "0") + Part("time", "xsd:integer", time);
                }
                else
                {
                    var dokumenty = stan.Elements("dokument").ToList();
                    XElement dawny;
                    if (Arg("id").Length > 0)
                    {
                        dawny = dokumenty.FirstOrDefault(d => (string)d.Attribute("id") == Arg("id"));
                        if (dawny == null)
                        {
                            RepozytoriumBlad(ctx, $"Brak dokumentu o id {Arg("id")}");
                            return true;
                        }
                    }
                    else
                    {
                        dawny = dokumenty.FirstOrDefault(d => Nip((string)d.Element("owner_nip")) == Nip(Arg("owner_nip")) &&
                            (string)d.Element("register_name") == Arg("register_name") && (string)d.Element("doc_number") == Arg("doc_number"));
                    }
                    var id = dawny != null ? (string)dawny.Attribute("id") : (dokumenty.Select(d => (int)d.Attribute("id")).DefaultIfEmpty(0).Max() + 1).ToString();
                    dawny?.Remove();
                    stan.Add(new XElement("dokument", new XAttribute("id", id), new XAttribute("czas", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")), dane));
                    odpowiedz = Part("time", "xsd:integer", time) + Part("id", "xsd:string", id);
                }
                stan.Save(Path.Combine(StoreDir, service, "repozytorium.xml"));
            }

            Answer(ctx, 200, "text/xml; charset=utf-8",
                $"<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{SoapNs}\" " +
                "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" " +
                $"xmlns:tns=\"{call.Name.NamespaceName}\"><soap:Body soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">" +
                $"<tns:{operation}Response>{odpowiedz}</tns:{operation}Response></soap:Body></soap:Envelope>");
            return true;
        }

        private XElement Repozytorium(string service)
        {
            var file = Path.Combine(StoreDir, service, "repozytorium.xml");
            return File.Exists(file) ? XElement.Load(file) : new XElement("repozytorium");
        }

        /// <summary>
        /// An argument as plain XML: the elements an encoded call sends apart (href="#id") are put in their place, an
        /// array's items become vatLine (or item) children.
        /// </summary>
        private static XElement Rozwin(XElement e, XElement body)
        {
            var href = (string)e.Attribute("href");
            var zrodlo = href != null && href.StartsWith("#") ? body.Elements().FirstOrDefault(b => (string)b.Attribute("id") == href.Substring(1)) ?? e : e;
            if (!zrodlo.HasElements)
                return new XElement(e.Name.LocalName, zrodlo.Value);
            return new XElement(e.Name.LocalName, zrodlo.Elements().Select(c =>
            {
                var item = Rozwin(c, body);
                if (c.Name.LocalName == "Item" || c.Name.LocalName == "item")
                    item.Name = e.Name.LocalName == "vat_lines" ? "vatLine" : "item";
                return item;
            }));
        }

        private static void RepozytoriumBlad(HttpListenerContext ctx, string text)
        {
            Answer(ctx, 500, "text/xml; charset=utf-8",
                $"<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{SoapNs}\"><soap:Body><soap:Fault>" +
                $"<faultcode>soap:Client</faultcode><faultstring>{SecurityElement.Escape(text)}</faultstring>" +
                "</soap:Fault></soap:Body></soap:Envelope>");
        }
    }
}
