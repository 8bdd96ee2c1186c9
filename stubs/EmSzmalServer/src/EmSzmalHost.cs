// Stands in for the emSzmal banking service that EmSzmalAPI calls (POST AccountHistory, SecondPhase,
// Authentication) on an HTTP listener on this machine. The banks' side, each account's booked operations, is
// put in through AddTransaction (or POST AddTransaction with AccountNumber and a Transaction) and kept in
// store.json; AccountHistory answers the operations of the account booked from DateSince to DateTo. The codes
// of the second authentication step it is sent are kept too.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace EmSzmalServer
{
    public class EmSzmalHost : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8791/emszmal/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string storeFile;
        private readonly object sync = new object();
        private readonly JObject store;

        public EmSzmalHost(string storeDir, string prefix = DefaultPrefix)
        {
            Directory.CreateDirectory(storeDir);
            storeFile = Path.Combine(storeDir, "store.json");
            store = File.Exists(storeFile) ? JObject.Parse(File.ReadAllText(storeFile)) : new JObject { ["konta"] = new JObject(), ["kody"] = new JArray() };
            Prefix = prefix;
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "EmSzmalServer" }.Start();
        }

        public string Prefix { get; }

        /// <summary>
        /// An operation booked on the account; transaction holds the fields of emSzmal's Transaction.
        /// </summary>
        public void AddTransaction(string accountNumber, JObject transaction)
        {
            lock (sync)
            {
                var konta = (JObject)store["konta"];
                if (konta[accountNumber] == null)
                    konta[accountNumber] = new JArray();
                ((JArray)konta[accountNumber]).Add(transaction);
                File.WriteAllText(storeFile, store.ToString());
            }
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
                try
                {
                    string body;
                    using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    {
                        body = reader.ReadToEnd();
                    }
                    var request = string.IsNullOrEmpty(body) ? new JObject() : JObject.Parse(body);
                    Answer(ctx, 200, Handle(ctx.Request.Url.AbsolutePath.TrimEnd('/').Split('/').Last(), request));
                }
                catch (Exception ex)
                {
                    Answer(ctx, 500, new JObject { ["Error"] = new JObject { ["Code"] = "500", ["Message"] = ex.Message } });
                }
            }
        }

        private JToken Handle(string operation, JObject request)
        {
            lock (sync)
            {
                switch (operation)
                {
                    case "AccountHistory":
                        var data = (JObject)Get(request, "Data");
                        var since = DateTime.Parse((string)Get(data, "DateSince"));
                        var to = DateTime.Parse((string)Get(data, "DateTo")).AddDays(1);
                        var list = (store["konta"][(string)Get(data, "AccountNumber")] as JArray ?? new JArray())
                            .Where(t => (DateTime)t["TransactionBookingDate"] >= since && (DateTime)t["TransactionBookingDate"] < to);
                        return new JObject { ["Transactions"] = new JArray(list) };
                    case "AddTransaction":
                        AddTransaction((string)Get(request, "AccountNumber"), (JObject)Get(request, "Transaction"));
                        return new JObject();
                    case "SecondPhase":
                        return new JObject { ["AuthenticationMethod"] = "BRAK" };
                    case "Authentication":
                        ((JArray)store["kody"]).Add(new JObject { ["SessionId"] = Get(request, "SessionId"), ["AuthenticationCode"] = Get(request, "AuthenticationCode") });
                        File.WriteAllText(storeFile, store.ToString());
                        return new JObject();
                    default:
                        throw new Exception("Nieznana operacja " + operation);
                }
            }
        }

        /// <summary>
        /// A field of the request by name in any letter case (the client sends camelCase).
        /// </summary>
        private static JToken Get(JObject o, string name)
        {
            return o.GetValue(name, StringComparison.OrdinalIgnoreCase);
        }

        private static void Answer(HttpListenerContext ctx, int status, JToken json)
        {
            var bytes = Encoding.UTF8.GetBytes(json.ToString(Formatting.None));
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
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
