// Stands in for the maker's online invoice panel behind the same SOAP service: a client's invoices and
// corrections are given to it as XML (POST service/add_invoiceEx3, service/add_correctedInvoice: the
// invoice's elements as the service sends them, lists as <item> children, plus the issuing company's
// companyNip attribute and an optional <pdf> with the printout in base64). The download calls answer from
// these: invoices not yet marked taken (setInvoiceStatus "1") of the company, a session key for the panel,
// and the printout. The licence calls stay refused.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Linq;

namespace MeltalixServices
{
    public partial class ServicesHost
    {
        private static readonly Dictionary<string, string> ItemTypes = new Dictionary<string, string>
        {
            { "invoiceEx3.lines", "tns:invoiceLineEx3" },
            { "invoiceEx3.gtu", "xsd:string" },
            { "invoiceEx3.procedures", "xsd:string" },
            { "correctedInvoice.lines", "tns:correctedInvoiceLine" },
            { "correctedInvoice.taxes", "tns:taxLine" },
            { "correctedInvoice.oldTaxes", "tns:taxLine" }
        };

        private bool AnswerInvoicePanel(HttpListenerContext ctx, string service, string operation, XElement call)
        {
            string Arg(string name) => call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value ?? string.Empty;
            var time = ((long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds).ToString();
            var parts = new StringBuilder();
            switch (operation)
            {
                case "getMeltalixSessionKey":
                    parts.Append(Part("sessionKey", "xsd:string", KluczSesji(service)));
                    break;
                case "getInvoicesEx3":
                    var invoices = Given(service, "invoiceEx3", Arg("company_nip")).Where(i =>
                        DateTime.TryParse((string)i.Element("saleDate"), out var d) && d.Month == int.Parse(Arg("month")) && d.Year == int.Parse(Arg("year"))).ToList();
                    parts.Append(Array("invoicesList", "tns:invoiceEx3", invoices));
                    break;
                case "getCorrectedInvoicesNip":
                    parts.Append(Array("correctedInvoicesList", "tns:correctedInvoice", Given(service, "correctedInvoice", Arg("nip")).ToList()));
                    break;
                case "getInvoicePdfById":
                    var invoice = Given(service, "invoiceEx3", null, true).Concat(Given(service, "correctedInvoice", null, true)).LastOrDefault(i => (string)i.Element("id") == Arg("id"));
                    parts.Append(Part("pdf", "xsd:string", (string)invoice?.Element("pdf") ?? string.Empty));
                    break;
                case "setInvoiceStatus":
                    parts.Append(Part("status", "xsd:integer", Arg("status")));
                    break;
                case "getInboxListEx":
                    parts.Append(Array("items", "tns:inboxItemEx", Inbox(service, Arg("nip"), Arg("start"))));
                    break;
                default:
                    return false;
            }
            parts.Append(Part("time", "xsd:integer", time));
            Answer(ctx, 200, "text/xml; charset=utf-8",
                $"<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{SoapNs}\" xmlns:soapenc=\"http://schemas.xmlsoap.org/soap/encoding/\" " +
                "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" " +
                $"xmlns:tns=\"{call.Name.NamespaceName}\"><soap:Body soap:encodingStyle=\"http://schemas.xmlsoap.org/soap/encoding/\">" +
                $"<tns:{operation}Response>{parts}</tns:{operation}Response></soap:Body></soap:Envelope>");
            return true;
        }

        /// <summary>
        /// The given invoices of one kind (the latest copy of each id) of the company, without those
        /// whose latest status is "1" unless all are asked for.
        /// </summary>
        private IEnumerable<XElement> Given(string service, string kind, string companyNip, bool all = false)
        {
            var status = new Dictionary<string, string>();
            foreach (var body in Stored(service, "setInvoiceStatus"))
            {
                var set = XDocument.Parse(body).Descendants().First(e => e.Name.LocalName == "setInvoiceStatus");
                status[(string)set.Elements().First(e => e.Name.LocalName == "id")] = (string)set.Elements().First(e => e.Name.LocalName == "status");
            }
            return Stored(service, "add_" + kind).Select(XElement.Parse)
                .GroupBy(i => (string)i.Element("id")).Select(g => g.Last())
                .Where(i => companyNip == null || Nip((string)i.Attribute("companyNip")) == Nip(companyNip))
                .Where(i => all || !status.TryGetValue((string)i.Element("id"), out var s) || s != "1");
        }

        private static string Nip(string nip)
        {
            return new string((nip ?? string.Empty).Where(char.IsDigit).ToArray());
        }

        private static string Part(string name, string type, string value)
        {
            return $"<{name} xsi:type=\"{type}\">{SecurityElement.Escape(value)}</{name}>";
        }

        private static string Array(string name, string itemType, List<XElement> items)
        {
            var type = itemType.Substring(4);
            return $"<{name} xsi:type=\"soapenc:Array\" soapenc:arrayType=\"{itemType}[{items.Count}]\">" +
                string.Concat(items.Select(i => Struct("item", itemType, type, i))) + $"</{name}>";
        }

        private static string Struct(string name, string itemType, string type, XElement e)
        {
            var sb = new StringBuilder($"<{name} xsi:type=\"{itemType}\">");
            foreach (var field in e.Elements().Where(f => f.Name.LocalName != "pdf"))
            {
                var fieldName = field.Name.LocalName;
                if (ItemTypes.TryGetValue(type + "." + fieldName, out var fieldItemType) || field.HasElements)
                {
                    fieldItemType = fieldItemType ?? "xsd:string";
                    var items = field.Elements().ToList();
                    sb.Append($"<{fieldName} xsi:type=\"soapenc:Array\" soapenc:arrayType=\"{fieldItemType}[{items.Count}]\">");
                    foreach (var item in items)
                    {
                        sb.Append(fieldItemType == "xsd:string" ? Part("item", "xsd:string", item.Value) : Struct("item", fieldItemType, fieldItemType.Substring(4), item));
                    }
                    sb.Append($"</{fieldName}>");
                }
                else
                {
                    sb.Append(Part(fieldName, "xsd:string", field.Value));
                }
            }
            return sb.Append($"</{name}>").ToString();
        }
    }
}
