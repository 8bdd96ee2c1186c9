// Stands in for the MojeBiuro web accounting service: its REST API (user_companies, contractors,
// expenses, vat_codes, declaration_countries, vehicles) on an HTTP listener on this machine. It
// keeps the user's companies and what it is sent (contractors, expenses) in store.json and answers
// from that; requests must carry the API key as the basic-auth user name.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace MojeBiuroServer
{
    public class MojeBiuroHost : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8788/";

        private static readonly JArray VatCodes = JArray.Parse(
            @"[{""id"":222,""label"":""23"",""rate"":23},{""id"":223,""label"":""8"",""rate"":8},
               {""id"":224,""label"":""5"",""rate"":5},{""id"":225,""label"":""0"",""rate"":0},
               {""id"":228,""label"":""zw"",""rate"":0},{""id"":229,""label"":""np"",""rate"":0}]");

        private static readonly JArray Countries = JArray.Parse(
            @"[{""id"":1,""code"":""PL"",""name"":""Polska""},{""id"":2,""code"":""DE"",""name"":""Niemcy""},
               {""id"":3,""code"":""CZ"",""name"":""Czechy""},{""id"":4,""code"":""SK"",""name"":""Słowacja""}]");

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly string storeFile;
        private readonly string authorization;
        private readonly object sync = new object();
        private readonly JObject store;

        /// <summary>
        /// Companies named here are added to the stored ones (with ids from 1) unless already there.
        /// </summary>
        public MojeBiuroHost(string storeDir, string prefix, string apiKey, params string[] companies)
        {
            Directory.CreateDirectory(storeDir);
            storeFile = Path.Combine(storeDir, "store.json");
            store = File.Exists(storeFile) ? JObject.Parse(File.ReadAllText(storeFile)) : new JObject();
            foreach (var name in new[] { "companies", "contractors", "expenses", "vehicles" })
            {
                if (store[name] == null) store[name] = name == "companies" ? (JToken)new JArray() : new JObject();
            }
            if (store["next_id"] == null) store["next_id"] = 1000;
            var list = (JArray)store["companies"];
            foreach (var name in companies.Where(n => !list.Any(c => (string)c["name"] == n)))
            {
                list.Add(new JObject { ["id"] = list.Count + 1, ["name"] = name, ["nip"] = "", ["vat_payer"] = 1 });
            }
            Save();

            authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(apiKey + ":"));
            listener.Prefixes.Add(prefix);
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true, Name = "MojeBiuroServer" };
            thread.Start();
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
                if (ctx.Request.Headers["Authorization"] != authorization)
                {
                    Answer(ctx, 401, null);
                    return;
                }
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                // module/action[/id]
                var parts = ctx.Request.Url.AbsolutePath.Trim('/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                var module = parts.Length > 0 ? parts[0] : string.Empty;
                var action = parts.Length > 1 ? parts[1] : string.Empty;
                var id = parts.Length > 2 ? parts[2] : null;
                lock (sync)
                {
                    Answer(ctx, 200, Dispatch(module, action, id, ctx.Request.QueryString["company_id"], body));
                }
            }
            catch (Exception ex)
            {
                Answer(ctx, 500, ex.Message);
            }
        }

        private JObject Dispatch(string module, string action, string id, string companyId, string body)
        {
            var companies = (JArray)store["companies"];
            if (module == "user_companies")
            {
                if (action == "find")
                    return Found(module, "user_company", companies.Select(c => new JObject { ["company"] = c }));
                var company = companies.FirstOrDefault(c => (string)c["id"] == id);
                if (action == "get" && company != null)
                    return Found("companies", "company", new[] { company });
                return Status("NOT FOUND");
            }

            if (!companies.Any(c => (string)c["id"] == companyId))
                return Status("ACCESS DENIED");

            switch (module + "/" + action)
            {
                case "vat_codes/find":
                    return Found(module, "vat_code", VatCodes.Select(v => { var c = (JObject)v.DeepClone(); c["declaration_country"] = new JObject { ["id"] = 0 }; return c; }));
                case "declaration_countries/find":
                    return Found(module, "declaration_country", Countries);
                case "vehicles/find":
                    return Found(module, "vehicle", Items("vehicles", companyId));
                case "contractors/find":
                    return Found(module, "contractor", Items("contractors", companyId));
                case "contractors/add":
                    return Add(module, "contractor", companyId, body, c => c);
                case "expenses/add":
                    return Add(module, "expense", companyId, body, e => (JObject)e["contractor"] ?? e);
                case "expenses/get":
                    var expense = Items(module, companyId).FirstOrDefault(e => (string)e["id"] == id);
                    return expense == null ? Status("NOT FOUND") : Found(module, "expense", new[] { expense });
                default:
                    return Status("NOT FOUND");
            }
        }

        /// <summary>
        /// Stores every item sent under module, each with a new id. The contractor of an item (the
        /// item itself, when it has none) must have a name: without it the items are answered back
        /// with the error on that contractor and status ERROR, and nothing is stored.
        /// </summary>
        private JObject Add(string module, string item, string companyId, string body, Func<JObject, JObject> contractorOf)
        {
            var sent = ((JObject)JObject.Parse(body)[module]).Properties().Select(p => (JObject)p.Value[item]).Where(i => i != null).ToList();
            var invalid = sent.Select(contractorOf).Where(c => string.IsNullOrWhiteSpace((string)c["name"])).ToList();
            if (invalid.Count > 0)
            {
                foreach (var c in invalid)
                {
                    c["errors"] = new JObject { ["0"] = new JObject { ["error"] = new JObject { ["field"] = "name", ["message"] = "Pole jest wymagane." } } };
                }
                var error = Found(module, item, sent);
                error["status"]["code"] = "ERROR";
                return error;
            }
            foreach (var i in sent)
            {
                var next = (long)store["next_id"];
                store["next_id"] = next + 1;
                i["id"] = next;
                Items(module, companyId).Add(i);
            }
            Save();
            return Found(module, item, sent);
        }

        private JArray Items(string module, string companyId)
        {
            var byCompany = (JObject)store[module];
            if (byCompany[companyId] == null) byCompany[companyId] = new JArray();
            return (JArray)byCompany[companyId];
        }

        /// <summary>
        /// The items keyed "0", "1", ... beside the "parameters" entry, as the service lists them.
        /// </summary>
        private static JObject Found(string module, string item, System.Collections.Generic.IEnumerable<JToken> items)
        {
            var list = new JObject();
            var n = 0;
            foreach (var i in items)
            {
                list[(n++).ToString()] = new JObject { [item] = i };
            }
            list["parameters"] = new JObject { ["page"] = 1, ["total"] = n };
            var answer = Status("OK");
            answer[module] = list;
            return answer;
        }

        private static JObject Status(string code)
        {
            return new JObject { ["status"] = new JObject { ["code"] = code } };
        }

        private void Save()
        {
            File.WriteAllText(storeFile, store.ToString(Formatting.Indented));
        }

        private static void Answer(HttpListenerContext ctx, int status, object content)
        {
            var data = Encoding.UTF8.GetBytes(content?.ToString() ?? string.Empty);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
