// Stands in for the maker's web services (the SOAP service behind SOAPMeltalix, the e-Nadawca
// SOAP service, the EVA invoice-recognition REST service, the OCR panel, the number-pattern and AI
// services): an HTTP listener on this machine that stores every request it is sent and answers
// from what it stored. The licence calls are always refused.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace MeltalixServices
{
    public partial class ServicesHost : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8787/";

        /// <summary>
        /// SOAP operations of the licence; every one is answered with a fault.
        /// </summary>
        public static readonly string[] LicenceOperations =
        {
            "getSessionKey", "getMeltalixSessionKey", "getMeltalixInfo", "getMeltalixSubscriptionInfo"
        };

        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private int counter;

        /// <summary>
        /// Requests are kept under storeDir as service/operation/NNNNNN.txt.
        /// </summary>
        public ServicesHost(string storeDir, string prefix = DefaultPrefix)
        {
            StoreDir = storeDir;
            Directory.CreateDirectory(storeDir);
            listener.Prefixes.Add(prefix);
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true, Name = "MeltalixServices" };
            thread.Start();
        }

        public string StoreDir { get; }

        /// <summary>
        /// Bodies stored for one operation, oldest first.
        /// </summary>
        public List<string> Stored(string service, string operation)
        {
            var dir = Path.Combine(StoreDir, service, operation);
            if (!Directory.Exists(dir)) return new List<string>();
            return Directory.GetFiles(dir).OrderBy(f => f, StringComparer.Ordinal).Select(File.ReadAllText).ToList();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            try
            {
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }

                var parts = ctx.Request.Url.AbsolutePath.Trim('/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                var service = parts.Length > 0 ? parts[0] : "root";
                var isSoap = body.TrimStart().StartsWith("<") && body.Contains(SoapNs);
                if (isSoap)
                {
                    HandleSoap(ctx, service, body);
                }
                else
                {
                    var operation = parts.Length > 1 ? string.Join("_", parts.Skip(1).Where(p => p != "api")) : "root";
                    if (operation.Length == 0) operation = "root";
                    HandleRest(ctx, service, operation, body);
                }
            }
            catch (Exception ex)
            {
                Answer(ctx, 500, "text/plain", ex.Message);
            }
        }

        private void HandleSoap(HttpListenerContext ctx, string service, string body)
        {
            var envelope = XDocument.Parse(body);
            var call = envelope.Root.Element(XName.Get("Body", SoapNs)).Elements().First();
            var operation = call.Name.LocalName;
            Store(service, operation, body);

            if (AnswerInvoicePanel(ctx, service, operation, call))
                return;
            if (AnswerENadawca(ctx, service, operation, call))
                return;
            if (AnswerRepository(ctx, service, operation, call))
                return;

            if (LicenceOperations.Contains(operation))
            {
                Answer(ctx, 500, "text/xml; charset=utf-8",
                    $"<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{SoapNs}\"><soap:Body><soap:Fault>" +
                    "<faultcode>soap:Client</faultcode><faultstring>Brak ważnej licencji programu</faultstring>" +
                    "</soap:Fault></soap:Body></soap:Envelope>");
                return;
            }

            // Every other call is acknowledged with an empty answer: no errors, nothing to return.
            Answer(ctx, 200, "text/xml; charset=utf-8",
                $"<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{SoapNs}\"><soap:Body>" +
                $"<ns:{operation}Response xmlns:ns=\"{call.Name.NamespaceName}\" /></soap:Body></soap:Envelope>");
        }

        private void HandleRest(HttpListenerContext ctx, string service, string operation, string body)
        {
            var query = ctx.Request.Url.Query.TrimStart('?');
            Store(service, operation, string.IsNullOrEmpty(body) ? query : body);

            if (AnswerOcrPanel(ctx, service, operation, body))
                return;
            if (AnswerEva(ctx, operation, body))
                return;

            if (operation == "Test")
            {
                Answer(ctx, 200, "text/plain", "OK");
                return;
            }

            if (operation == "login" || operation == "Users_login")
            {
                Answer(ctx, 200, "application/json", "{\"Token\":\"" + Guid.NewGuid().ToString("N") + "\",\"Errors\":[]}");
                return;
            }

            // add_X stores an item; all_X (or X) lists the items stored by add_X.
            string data;
            if (operation.StartsWith("add_") || operation.StartsWith("insert_"))
            {
                data = Json(Guid.NewGuid().ToString("N"));
            }
            else
            {
                var name = operation.StartsWith("all_") ? operation.Substring(4) : operation;
                var items = Stored(service, "add_" + name);
                data = items.Count > 0 ? Json("[" + string.Join(",", items) + "]") : Json(string.Empty);
            }
            Answer(ctx, 200, "application/json", "{\"Data\":" + data + ",\"Errors\":[]}");
        }

        private void Store(string service, string operation, string body)
        {
            var dir = Path.Combine(StoreDir, service, operation);
            Directory.CreateDirectory(dir);
            var n = Interlocked.Increment(ref counter);
            File.WriteAllText(Path.Combine(dir, $"{DateTime.Now:yyyyMMddHHmmssfff}_{n:D6}.txt"), body);
        }

        private static string Json(string s)
        {
            var sb = new StringBuilder("\"");
            foreach (var c in s)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.AppendFormat("\\u{0:x4}", (int)c);
                else sb.Append(c);
            }
            return sb.Append('"').ToString();
        }

        private static void Answer(HttpListenerContext ctx, int status, string contentType, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = contentType;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
